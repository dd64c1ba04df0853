/*
 * Carries a service's properties as a list of string key and value pairs. JAXB binds it as the
 * type ServiceProperties, with each pair as an entry element.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    using global::System;
    
    
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name="ServiceProperties", propOrder=new string[] {
            "entry"})]
    public class ServiceProperties : java.lang.Object {
        
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/MapEntry;>;")]
        protected internal global::java.util.List entry;
        
        public ServiceProperties() : 
                base() {
        }
        
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/MapEntry;>;")]
        public virtual global::java.util.List getEntry() {
            // The list is created on first call, so this never returns null. Callers add MapEntry
            // objects to it in place, and a duplicate key is kept as a second entry.
            if ((this.entry == null)) {
                this.entry = new global::java.util.ArrayList();
            }
            return this.entry;
        }
    }
}
