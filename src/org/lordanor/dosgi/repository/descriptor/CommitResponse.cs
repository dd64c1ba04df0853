/*
 * Carries the reply to a commit, holding the Session and a checksum string. Both are marked
 * required and are written as commitResponse in the order session, checksum.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "checksum"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="commitResponse")]
    public class CommitResponse : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string checksum;
        
        public CommitResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getChecksum() {
            return this.checksum;
        }
        
        public virtual void setChecksum(string value) {
            this.checksum = value;
        }
    }
}
