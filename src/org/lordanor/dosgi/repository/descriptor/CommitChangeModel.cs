/*
 * Holds the request to commit a change model against a target model. It carries the Session, a
 * message ID, the target model's URI and the change model's bytes. It is written as
 * commitChangeModel with those four elements in that order, and each one is marked required, so
 * all four setters need a value before the object is written. Because access is by field, the
 * binder reads and writes the fields directly, and the accessors only store and return values.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "messageID",
            "modelUri",
            "changeModelContent"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="commitChangeModel")]
    public class CommitChangeModel : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        // This is a required identifier that the class neither generates nor checks, so the caller
        // must supply it.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string messageID;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string modelUri;
        
        [global::javax.xml.bind.annotation.XmlMimeTypeAttribute("application/octet-stream")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal global::javax.activation.DataHandler changeModelContent;
        
        public CommitChangeModel() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getMessageID() {
            return this.messageID;
        }
        
        public virtual void setMessageID(string value) {
            this.messageID = value;
        }
        
        public virtual string getModelUri() {
            return this.modelUri;
        }
        
        public virtual void setModelUri(string value) {
            this.modelUri = value;
        }
        
        public virtual global::javax.activation.DataHandler getChangeModelContent() {
            return this.changeModelContent;
        }
        
        public virtual void setChangeModelContent(global::javax.activation.DataHandler value) {
            this.changeModelContent = value;
        }
    }
}
