/*
 * Describes one entry of a repository directory listing: its path, and whether it is a file, a
 * directory or neither. It is the JAXB type RepositoryDirEntry with path then nodeKind as child
 * elements.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="RepositoryDirEntry", propOrder=new string[] {
            "path",
            "nodeKind"})]
    public class RepositoryDirEntry : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string path;
        
        // This is written as the constant's name, such as FILE, because RepositoryNodeKind's XML
        // value is its name. The element is required in the schema.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal RepositoryNodeKind nodeKind;
        
        public RepositoryDirEntry() : 
                base() {
        }
        
        public virtual string getPath() {
            return this.path;
        }
        
        public virtual void setPath(string value) {
            this.path = value;
        }
        
        public virtual RepositoryNodeKind getNodeKind() {
            return this.nodeKind;
        }
        
        public virtual void setNodeKind(RepositoryNodeKind value) {
            this.nodeKind = value;
        }
    }
}
