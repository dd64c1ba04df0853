/*
 * Signals a missing repository resource as a checked exception that also carries a
 * RepositoryException fault bean, which the WebFault attribute marks for JAX-WS to expose as the
 * fault detail through getFaultInfo. Constructors either build that bean from a code and message
 * through the createInnerException chain, with the code defaulting to -1, or store a bean the
 * caller passes in.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    [System.Serializable]
    [javax.xml.ws.WebFaultAttribute(new object[] { (byte)64, "Ljavax/xml/ws/WebFault;", "name", "NonExistingResourceException", "targetNamespace", "http://www.lordanor.org/Repository/" })]
    public class NonExistingResourceException : java.lang.Exception {
        // Every public constructor assigns this field, either to a newly built bean or to the
        // argument given, which may itself be null.
        private RepositoryException nonExistingResourceException;
        public const long serialVersionUID = 20101015093835L;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 5, 104 })]
        private void createInnerException() {
            createInnerException(-1, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 9, 104 })]
        private void createInnerException(string message) {
            createInnerException(-1, message);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 13, 107, 108, 108 })]
        private void createInnerException(int code, string message) {
            nonExistingResourceException = new RepositoryException();
            nonExistingResourceException.setCode(code);
            nonExistingResourceException.setMessage(message);
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 163, 104, 102 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NonExistingResourceException() {
            createInnerException();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 168, 105, 103 })]
        public NonExistingResourceException(string message) : base(message) {
            createInnerException(message);
        }
        // The only constructor that sets a code other than -1; the same message goes both to the
        // base exception and into the bean.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 173, 105, 104 })]
        public NonExistingResourceException(int code, string message) : base(message) {
            createInnerException(code, message);
        }
        // The cause is chained only on the base exception; the bean records the message and code
        // -1.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 106, 103 })]
        public NonExistingResourceException(string message, System.Exception cause) : base(message, cause) {
            createInnerException(message);
        }
        // Stores the given bean as is, so its message need not match the exception message.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 183, 105, 103 })]
        public NonExistingResourceException(string message, RepositoryException nonExistingResourceException) : base(message) {
            this.nonExistingResourceException = nonExistingResourceException;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 188, 106, 103 })]
        public NonExistingResourceException(string message, RepositoryException nonExistingResourceException, System.Exception cause) : base(message, cause) {
            this.nonExistingResourceException = nonExistingResourceException;
        }
        // JAX-WS reads the fault detail through this accessor, and the value is whatever the
        // constructor stored.
        public virtual RepositoryException getFaultInfo() {
            return nonExistingResourceException;
        }
        // Used by .NET serialization; this constructor does not assign the bean itself.
        [IKVM.Attributes.HideFromJavaAttribute]
        protected NonExistingResourceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
    }
}
