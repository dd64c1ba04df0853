/*
 * Holds the request data for asking about a repository URI at a given revision. It is bound field
 * by field to the checkPath root element in the order session, uri, revision. Its fields mirror
 * CheckOutFile, except that the URI field is named uri.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "uri",
            "revision"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkPath")]
    public class CheckPath : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string uri;
        
        // This is a primitive long that defaults to 0, so a revision that was never set looks the
        // same as an explicit 0.
        protected internal long revision;
        
        public CheckPath() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getUri() {
            return this.uri;
        }
        
        public virtual void setUri(string value) {
            this.uri = value;
        }
        
        public virtual long getRevision() {
            return this.revision;
        }
        
        public virtual void setRevision(long value) {
            this.revision = value;
        }
    }
}
