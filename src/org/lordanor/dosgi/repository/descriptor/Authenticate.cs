/*
 * JAXB-bound request element "authenticate" carrying a session, a user name and a password, the
 * last two as plain strings. Field access is used, so JAXB reads and writes the fields directly
 * rather than through the getters and setters. propOrder sets the element order in the XML to
 * session, username, password, and the empty type name makes this an anonymous type of the root
 * element.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "username",
            "password"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="authenticate")]
    public class Authenticate : java.lang.Object {
        
        // required=true marks each of the three elements as mandatory in the schema JAXB derives.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string username;
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string password;
        
        public Authenticate() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        public virtual string getUsername() {
            return this.username;
        }
        
        public virtual void setUsername(string value) {
            this.username = value;
        }
        
        public virtual string getPassword() {
            return this.password;
        }
        
        public virtual void setPassword(string value) {
            this.password = value;
        }
    }
}
