/*
 * Carries the reply to a file checkout: the Session and the file's bytes as a DataHandler. It is
 * bound as the checkOutFileResponse root element, with session before fileContent. The binder
 * reads and writes both fields directly, and the accessors only store and return values.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "fileContent"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkOutFileResponse")]
    public class CheckOutFileResponse : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlMimeTypeAttribute("application/octet-stream")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal global::javax.activation.DataHandler fileContent;
        
        public CheckOutFileResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual global::javax.activation.DataHandler getFileContent() {
            return this.fileContent;
        }
        
        public virtual void setFileContent(global::javax.activation.DataHandler value) {
            this.fileContent = value;
        }
    }
}
