/*
 * Holds data describing a repository error as an integer code and a required message, bound to the
 * XML type RepositoryException with code before message. It derives from java.lang.Object rather
 * than from an exception type. It has no root element annotation, so it has no element name of its
 * own. Its accessors only store and return the two fields.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="RepositoryException", propOrder=new string[] {
            "code",
            "message"})]
    public class RepositoryException : java.lang.Object {
        
        // This is a primitive int, so an error whose code was never set reads as 0.
        protected internal int code;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string message;
        
        public RepositoryException() : 
                base() {
        }
        
        public virtual void setCode(int value) {
            this.code = value;
        }
        
        public virtual void setMessage(string value) {
            this.message = value;
        }
        
        public virtual int getCode() {
            return this.code;
        }
        
        public virtual string getMessage() {
            return this.message;
        }
    }
}
