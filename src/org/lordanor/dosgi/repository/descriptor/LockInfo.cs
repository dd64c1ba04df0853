/*
 * Describes a lock on a repository path and who holds it. It is the named JAXB type LockInfo, with
 * path then owner as child elements, no root element and no logic beyond its getters and setters.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="LockInfo", propOrder=new string[] {
            "path",
            "owner"})]
    public class LockInfo : java.lang.Object {
        
        // Both elements are required in the schema, yet the setters still accept null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string path;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string owner;
        
        public LockInfo() : 
                base() {
        }
        
        public virtual string getPath() {
            return this.path;
        }
        
        public virtual void setPath(string value) {
            this.path = value;
        }
        
        public virtual string getOwner() {
            return this.owner;
        }
        
        public virtual void setOwner(string value) {
            this.owner = value;
        }
    }
}
