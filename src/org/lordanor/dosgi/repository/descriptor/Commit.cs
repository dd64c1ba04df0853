/*
 * Describes one commit request: the Session, four lists of changes and a required log message,
 * written as the commit root element in the order session, createFileMap, checkInFileMap,
 * folderPaths, deletionPaths, logMessage. The lists have getters but no setters. A caller builds a
 * commit by adding entries to the list each getter returns, and the binder fills the same fields
 * when reading XML. The lists are raw java.util.List, so their element types are not declared
 * here.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    using global::System.Collections;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=new string[] {
            "session",
            "createFileMap",
            "checkInFileMap",
            "folderPaths",
            "deletionPaths",
            "logMessage"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(name="commit")]
    public class Commit : java.lang.Object {
        
        protected internal Session session;
        
        // Like the other three lists, this stays null until its getter runs or XML fills it. A
        // null list and an empty list both produce no elements when written.
        protected internal global::java.util.List createFileMap;
        
        protected internal global::java.util.List checkInFileMap;
        
        protected internal global::java.util.List folderPaths;
        
        protected internal global::java.util.List deletionPaths;
        
        // The schema marks this as required, but the setter accepts null or empty text without
        // complaint.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
        protected internal string logMessage;
        
        public Commit() : 
                base() {
        }
        
        public virtual Session getSession() {
            return this.session;
        }
        
        public virtual void setSession(Session value) {
            this.session = value;
        }
        
        // Creates the list on the first call and returns that same live instance on every later
        // call, so additions made through the returned reference become part of the commit. The
        // result is never null.
        public virtual global::java.util.List getCreateFileMap() {
            if ((this.createFileMap == null)) {
                this.createFileMap = new global::java.util.ArrayList();
            }
            return this.createFileMap;
        }
        
        // This uses the same lazy creation as getCreateFileMap. Each list is created on its own,
        // so calling one getter leaves the other lists null.
        public virtual global::java.util.List getCheckInFileMap() {
            if ((this.checkInFileMap == null)) {
                this.checkInFileMap = new global::java.util.ArrayList();
            }
            return this.checkInFileMap;
        }
        
        public virtual global::java.util.List getFolderPaths() {
            if ((this.folderPaths == null)) {
                this.folderPaths = new global::java.util.ArrayList();
            }
            return this.folderPaths;
        }
        
        public virtual global::java.util.List getDeletionPaths() {
            if ((this.deletionPaths == null)) {
                this.deletionPaths = new global::java.util.ArrayList();
            }
            return this.deletionPaths;
        }
        
        public virtual string getLogMessage() {
            return this.logMessage;
        }
        
        public virtual void setLogMessage(string value) {
            this.logMessage = value;
        }
    }
}
