/*
 * Carries the reply to a path check: the Session plus a RepositoryNodeKind for what sits at the
 * path. It is written as checkPathResponse, with session before nodeKind.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "nodeKind"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkPathResponse")]
    public class CheckPathResponse : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal RepositoryNodeKind nodeKind;
        
        public CheckPathResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual RepositoryNodeKind getNodeKind() {
            return this.nodeKind;
        }
        
        public virtual void setNodeKind(RepositoryNodeKind value) {
            this.nodeKind = value;
        }
    }
}
