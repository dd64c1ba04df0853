/*
 * Holds a request to check a model into the repository. It carries the session, the target model
 * URI, the model bytes, a dependencies flag and a log message. JAXB writes these as children of
 * the root element checkInModel in that order. Its shape matches the file check-in request plus
 * enableDependencies, and like that request it only stores what the setters are given.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "modelUri",
            "model",
            "enableDependencies",
            "logMessage"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkInModel")]
    public class CheckInModel : java.lang.Object {
        
        protected internal Session session;
        
        // The anyURI type applies to the schema only; the string itself is never checked.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string modelUri;
        
        // The model content is held as a DataHandler, which JAXB maps to base64 binary data with
        // the octet-stream MIME type.
        [global::javax.xml.bind.annotation.XmlMimeTypeAttribute("application/octet-stream")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal global::javax.activation.DataHandler model;
        
        // This is a plain bool with no required flag. If the element is absent when unmarshalling,
        // the field keeps its default of false.
        protected internal bool enableDependencies;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string logMessage;
        
        public CheckInModel() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getModelUri() {
            return this.modelUri;
        }
        
        public virtual void setModelUri(string value) {
            this.modelUri = value;
        }
        
        public virtual global::javax.activation.DataHandler getModel() {
            return this.model;
        }
        
        public virtual void setModel(global::javax.activation.DataHandler value) {
            this.model = value;
        }
        
        public virtual bool isEnableDependencies() {
            return this.enableDependencies;
        }
        
        public virtual void setEnableDependencies(bool value) {
            this.enableDependencies = value;
        }
        
        public virtual string getLogMessage() {
            return this.logMessage;
        }
        
        public virtual void setLogMessage(string value) {
            this.logMessage = value;
        }
    }
}
