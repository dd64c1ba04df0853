/*
 * Holds the request data for checking out a model named by URI. It is written as the checkOutModel
 * root element, with session first and modelUri second, and both fields are bound directly.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "modelUri"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkOutModel")]
    public class CheckOutModel : java.lang.Object {
        
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        protected internal string modelUri;
        
        public CheckOutModel() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getModelUri() {
            return this.modelUri;
        }
        
        public virtual void setModelUri(string value) {
            this.modelUri = value;
        }
    }
}
