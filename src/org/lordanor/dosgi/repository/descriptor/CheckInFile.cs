/*
 * Holds a request to check a file into the repository. JAXB writes it as the root element
 * checkInFile, with child elements in the order session, fileUri, fileContent, logMessage. Callers
 * fill it through the setters, and the receiving side reads the same fields back. No method checks
 * or changes a value.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "fileUri",
            "fileContent",
            "logMessage"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkInFile")]
    public class CheckInFile : java.lang.Object {
        
        // Session is not marked required, so the element may be left out and the field then stays
        // null.
        protected internal Session session;
        
        // The schema types this as xs:anyURI, but it is held as a plain string, so nothing here
        // checks that the text is a well-formed URI.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string fileUri;
        
        // The file bytes are held as a DataHandler, which JAXB maps to base64 binary data tagged
        // with the octet-stream MIME type.
        [global::javax.xml.bind.annotation.XmlMimeTypeAttribute("application/octet-stream")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal global::javax.activation.DataHandler fileContent;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string logMessage;
        
        public CheckInFile() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getFileUri() {
            return this.fileUri;
        }
        
        public virtual void setFileUri(string value) {
            this.fileUri = value;
        }
        
        public virtual global::javax.activation.DataHandler getFileContent() {
            return this.fileContent;
        }
        
        public virtual void setFileContent(global::javax.activation.DataHandler value) {
            this.fileContent = value;
        }
        
        public virtual string getLogMessage() {
            return this.logMessage;
        }
        
        public virtual void setLogMessage(string value) {
            this.logMessage = value;
        }
    }
}
