/*
 * Answers a file check-in with the session and a checksum. JAXB binds it as the root element
 * checkInFileResponse in that element order, and the class only stores and returns the two values.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "checksum"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="checkInFileResponse")]
    public class CheckInFileResponse : java.lang.Object {
        
        protected internal Session session;
        
        // Unlike session, the checksum is marked required, so the schema demands this element
        // while session may be omitted.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string checksum;
        
        public CheckInFileResponse() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getChecksum() {
            return this.checksum;
        }
        
        public virtual void setChecksum(string value) {
            this.checksum = value;
        }
    }
}
