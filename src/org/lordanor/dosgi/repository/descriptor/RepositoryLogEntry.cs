/*
 * Records one revision of the repository log: revision number, author, timestamp, message and
 * changed paths, as JAXB child elements in that order. The scalar fields have plain getters and
 * setters. The changed paths are reached only through getChangedPaths, which creates the list on
 * first use.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="RepositoryLogEntry", propOrder=new string[] {
            "revision",
            "author",
            "date",
            "message",
            "changedPaths"})]
    public class RepositoryLogEntry : java.lang.Object {
        
        // This is a plain long, so a missing element leaves it at 0; the other scalars are not
        // required and stay null when absent.
        protected internal long revision;
        
        protected internal string author;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="dateTime")]
        protected internal global::javax.xml.datatype.XMLGregorianCalendar date;
        
        protected internal string message;
        
        // The elements are RepositoryLogPath objects, as the signature attribute records, but the
        // raw list type does not enforce that.
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryLogPath;>;")]
        protected internal global::java.util.List changedPaths;
        
        public RepositoryLogEntry() : 
                base() {
        }
        
        public virtual long getRevision() {
            return this.revision;
        }
        
        public virtual void setRevision(long value) {
            this.revision = value;
        }
        
        public virtual string getAuthor() {
            return this.author;
        }
        
        public virtual void setAuthor(string value) {
            this.author = value;
        }
        
        public virtual global::javax.xml.datatype.XMLGregorianCalendar getDate() {
            return this.date;
        }
        
        public virtual void setDate(global::javax.xml.datatype.XMLGregorianCalendar value) {
            this.date = value;
        }
        
        public virtual string getMessage() {
            return this.message;
        }
        
        public virtual void setMessage(string value) {
            this.message = value;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryLogPath;>;")]
        public virtual global::java.util.List getChangedPaths() {
            // The list stays null until first requested, so this getter never returns null. With
            // no setter, callers add paths to the returned list in place.
            if ((this.changedPaths == null)) {
                this.changedPaths = new global::java.util.ArrayList();
            }
            return this.changedPaths;
        }
    }
}
