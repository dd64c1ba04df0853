/*
 * Carries the reply to a model checkout, pairing the Session with the model's content as a
 * DataHandler. It is written as checkOutModelResponse, with session before model.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "model"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkOutModelResponse")]
    public class CheckOutModelResponse : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlMimeTypeAttribute("application/octet-stream")]
        protected internal global::javax.activation.DataHandler model;
        
        public CheckOutModelResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual global::javax.activation.DataHandler getModel() {
            return this.model;
        }
        
        public virtual void setModel(global::javax.activation.DataHandler value) {
            this.model = value;
        }
    }
}
