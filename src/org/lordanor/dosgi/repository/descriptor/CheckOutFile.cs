/*
 * Holds the request data for checking out one file: a Session, the file's URI and a revision
 * number. The binder writes these as the checkOutFile root element, with children in the order
 * session, fileUri, revision. Because access is by field, the binder creates an instance through
 * the no-argument constructor and reads and writes the fields directly rather than through the
 * setters.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "fileUri",
            "revision"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkOutFile")]
    public class CheckOutFile : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string fileUri;
        
        // This is a primitive long, so an instance that was never set reads as revision 0, and an
        // unset revision cannot be told apart from an explicit 0.
        protected internal long revision;
        
        public CheckOutFile() : 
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
        
        public virtual long getRevision() {
            return this.revision;
        }
        
        public virtual void setRevision(long value) {
            this.revision = value;
        }
    }
}
