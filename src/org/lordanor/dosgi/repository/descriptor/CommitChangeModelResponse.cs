/*
 * Carries the reply to a change-model commit: the required Session and a success flag. It is
 * written as commitChangeModelResponse, with session before successful.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "successful"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="commitChangeModelResponse")]
    public class CommitChangeModelResponse : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        // This is a primitive bool, so an instance whose flag was never set reports false from
        // isSuccessful, and a real failure and an unset flag look the same.
        protected internal bool successful;
        
        public CommitChangeModelResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual bool isSuccessful() {
            return this.successful;
        }
        
        public virtual void setSuccessful(bool value) {
            this.successful = value;
        }
    }
}
