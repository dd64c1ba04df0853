/*
 * Carries a reply holding only a success flag, written as controlResponse. Unlike the other
 * responses shown, it carries no Session.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "successful"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="controlResponse")]
    public class ControlResponse : java.lang.Object {
        
        // This is a primitive bool that defaults to false, so an instance that was never set reads
        // as unsuccessful.
        protected internal bool successful;
        
        public ControlResponse() : 
                base() {
        }
        
        public virtual bool isSuccessful() {
            return this.successful;
        }
        
        public virtual void setSuccessful(bool value) {
            this.successful = value;
        }
    }
}
