/*
 * Holds request data that names a fragment by URI, the location of its file and a log message,
 * alongside the Session. It is written as control in the order session, fragmentUri,
 * fragmentFileLocation, logMessage. Every field is marked required, so a complete request must set
 * all four before it is written. When reading XML, the binder fills the fields directly instead of
 * calling the setters.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "fragmentUri",
            "fragmentFileLocation",
            "logMessage"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="control")]
    public class Control : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string fragmentUri;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string fragmentFileLocation;
        
        // This is required in the schema, but an unset message stays null on the object, and the
        // setter does not reject empty text.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string logMessage;
        
        public Control() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getFragmentUri() {
            return this.fragmentUri;
        }
        
        public virtual void setFragmentUri(string value) {
            this.fragmentUri = value;
        }
        
        public virtual string getFragmentFileLocation() {
            return this.fragmentFileLocation;
        }
        
        public virtual void setFragmentFileLocation(string value) {
            this.fragmentFileLocation = value;
        }
        
        public virtual string getLogMessage() {
            return this.logMessage;
        }
        
        public virtual void setLogMessage(string value) {
            this.logMessage = value;
        }
    }
}
