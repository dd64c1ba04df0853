/*
 * Holds the request to copy or move one or more source paths to a destination. It also carries the
 * Session, two optional flags and a log message, written as copy in the order session, srcPaths,
 * destPath, isMove, failWhenDstExists, logMessage. Only session and destPath are marked required.
 * Sources are added to the list that getSrcPaths returns, and the flags and message may stay null.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    using global::System.Collections;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "srcPaths",
            "destPath",
            "isMove",
            "failWhenDstExists",
            "logMessage"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="copy")]
    public class Copy : java.lang.Object {
        
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal Session session;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        protected internal global::java.util.List srcPaths;
        
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="anyURI")]
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string destPath;
        
        // This is a nullable java.lang.Boolean rather than a bool, so null means the flag was not
        // given and it is left out when written. The getter is named isIsMove because the accessor
        // adds "is" in front of the field name.
        protected internal global::java.lang.Boolean isMove;
        
        // This is also nullable and is null on a fresh instance, so any caller that unboxes it
        // must handle null first.
        protected internal global::java.lang.Boolean failWhenDstExists;
        
        // This is not marked required, unlike the log messages in Commit and Control.
        protected internal string logMessage;
        
        public Copy() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        // Creates the list on the first call and then returns that same instance, so callers add
        // sources to it directly. There is no setter, and the result is never null.
        public virtual global::java.util.List getSrcPaths() {
            if ((this.srcPaths == null)) {
                this.srcPaths = new global::java.util.ArrayList();
            }
            return this.srcPaths;
        }
        
        public virtual string getDestPath() {
            return this.destPath;
        }
        
        public virtual void setDestPath(string value) {
            this.destPath = value;
        }
        
        public virtual global::java.lang.Boolean isIsMove() {
            return this.isMove;
        }
        
        public virtual void setIsMove(global::java.lang.Boolean value) {
            this.isMove = value;
        }
        
        public virtual global::java.lang.Boolean isFailWhenDstExists() {
            return this.failWhenDstExists;
        }
        
        public virtual void setFailWhenDstExists(global::java.lang.Boolean value) {
            this.failWhenDstExists = value;
        }
        
        public virtual string getLogMessage() {
            return this.logMessage;
        }
        
        public virtual void setLogMessage(string value) {
            this.logMessage = value;
        }
    }
}
