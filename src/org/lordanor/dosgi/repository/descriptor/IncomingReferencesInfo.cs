/*
 * Describes one reference between two repository items by their source and target URIs. It is the
 * named JAXB type IncomingReferencesInfo with no root element, so it is marshalled as the content
 * of an enclosing element.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="IncomingReferencesInfo", propOrder=new string[] {
            "source",
            "target"})]
    public class IncomingReferencesInfo : java.lang.Object {
        
        // Both URIs are required and typed anyURI in the schema, but they are stored as unchecked
        // strings, so any text passes through the setters.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string source;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string target;
        
        public IncomingReferencesInfo() : 
                base() {
        }
        
        public virtual string getSource() {
            return this.source;
        }
        
        public virtual void setSource(string value) {
            this.source = value;
        }
        
        public virtual string getTarget() {
            return this.target;
        }
        
        public virtual void setTarget(string value) {
            this.target = value;
        }
    }
}
