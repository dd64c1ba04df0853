/*
 * Reports a failed repository authentication as a checked exception that carries a
 * RepositoryException fault bean. The WebFault attribute declares it as a JAX-WS fault, and
 * getFaultInfo supplies the bean as the fault detail. Most constructors build the bean from a code
 * and message through the createInnerException overloads, using -1 when no code is given; two
 * constructors instead keep a bean supplied by the caller.
 */
namespace org.lordanor.dosgi.repository.descriptor {
    [System.Serializable]
    [javax.xml.ws.WebFaultAttribute(new object[] { (byte)64, "Ljavax/xml/ws/WebFault;", "name", "RepositoryAuthentifcationException", "targetNamespace", "http://www.lordanor.org/Repository/" })]
    public class RepositoryAuthentificationException : java.lang.Exception {
        // Set by every public constructor, either to a new bean or to the argument passed in,
        // which is not checked for null.
        private RepositoryException repositoryAuthentifcationException;
        public const long serialVersionUID = 20101012125039L;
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
            repositoryAuthentifcationException = new RepositoryException();
            repositoryAuthentifcationException.setCode(code);
            repositoryAuthentifcationException.setMessage(message);
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 163, 104, 102 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RepositoryAuthentificationException() {
            createInnerException();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 168, 105, 103 })]
        public RepositoryAuthentificationException(string message) : base(message) {
            createInnerException(message);
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 173, 105, 104 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RepositoryAuthentificationException(int code, string message) : base(message) {
            createInnerException(code, message);
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 106, 103 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RepositoryAuthentificationException(string message, System.Exception cause) : base(message, cause) {
            createInnerException(message);
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 183, 105, 103 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RepositoryAuthentificationException(string message, RepositoryException repositoryAuthentifcationException) : base(message) {
            this.repositoryAuthentifcationException = repositoryAuthentifcationException;
        }
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 188, 106, 103 })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RepositoryAuthentificationException(string message, RepositoryException repositoryAuthentifcationException, System.Exception cause) : base(message, cause) {
            this.repositoryAuthentifcationException = repositoryAuthentifcationException;
        }
        // Returns exactly the stored bean, for JAX-WS to report as the fault detail.
        public virtual RepositoryException getFaultInfo() {
            return repositoryAuthentifcationException;
        }
        // The .NET deserialization constructor passes straight to the base and leaves the bean
        // field to its default.
        [IKVM.Attributes.HideFromJavaAttribute]
        protected RepositoryAuthentificationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
    }
}
