/*
 * Holds one string key and value pair as the JAXB type MapEntry. ServiceProperties keeps a list of
 * these to carry a set of properties in XML.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="MapEntry", propOrder=new string[] {
            "key",
            "value"})]
    public class MapEntry : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string key;
        
        // Unlike the key, the value is not required, so an entry may carry a key with no value,
        // leaving this null.
        protected internal string value;
        
        public MapEntry() : 
                base() {
        }
        
        public virtual string getKey() {
            return this.key;
        }
        
        public virtual void setKey(string value) {
            this.key = value;
        }
        
        public virtual string getValue() {
            return this.value;
        }
        
        public virtual void setValue(string value) {
            this.value = value;
        }
    }
}
