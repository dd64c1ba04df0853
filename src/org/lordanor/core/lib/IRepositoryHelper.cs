/*
 * Declares the operations a repository helper offers: checking EMF resources and plain files in
 * and out by URI and revision, listing and inspecting entries, deleting, locking, moving, copying,
 * committing batches and reading log history. Most operations take a Session as their first
 * argument, so a caller obtains one and passes it through every such call. A few setters and
 * getters hold helper-wide settings such as the project path map, model extensions and mode. The
 * nested PingType enumeration selects the variant passed to ping, and attributes on the members
 * record Java generic signatures and the checked exceptions Java callers must handle.
 */
namespace org.lordanor.core.lib {
    /// <summary>
    /// The Implements attribute tells Java callers that this interface extends ILordaNorHelper, so
    /// any implementation must satisfy that contract as well.
    /// </summary>
    [IKVM.Attributes.ImplementsAttribute(new string[] { "org.lordanor.core.lib.ILordaNorHelper" })]
    public interface IRepositoryHelper : ILordaNorHelper {
        // The recorded Java signature says the map holds String keys and String values; the raw
        // java.util.HashMap type in C# enforces neither, so other element types would not be
        // rejected at compile time.
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;)V")]
        void setProjectPathMap(java.util.HashMap projectPathMap);
        // Returns a map of the same String-to-String shape that setProjectPathMap accepts.
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;")]
        java.util.HashMap getProjectPathMap();
        // The signature records the result as a list of strings, although the C# type is a raw
        // java.util.List.
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        java.util.List getFilesToCheckin();
        // Takes a single EMF Resource, an options map whose key and value types are left open by
        // the wildcard signature, and a comment; seven checked exceptions are declared, which a
        // Java caller must catch or declare.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Lorg/eclipse/emf/ecore/resource/Resource;Ljava/util/Map<**>;Ljava/lang/String;)V")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        void checkInModel(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.ecore.resource.Resource resource, java.util.Map options, string comment);
        // Same as the single-resource overload but with an explicit URI passed alongside the
        // Resource; it declares the same seven exceptions.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Lorg/eclipse/emf/ecore/resource/Resource;Lorg/eclipse/emf/common/util/URI;Ljava/util/Map<**>;Ljava/lang/String;)V")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        void checkInModel(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.ecore.resource.Resource resource, org.eclipse.emf.common.util.URI uri, java.util.Map options, string comment);
        // The check-out counterpart takes no comment and declares only four exceptions: no
        // InvalidValueException, ConstraintViolationException or LockedException, unlike the
        // check-in overloads.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Lorg/eclipse/emf/ecore/resource/Resource;Ljava/util/Map<**>;)V")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        void checkOutModel(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.ecore.resource.Resource resource, java.util.Map options);
        // List form of checkInModel: the signature fixes the list element type to EMF Resource,
        // and one comment covers the whole list.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/util/List<Lorg/eclipse/emf/ecore/resource/Resource;>;Ljava/util/Map<**>;Ljava/lang/String;)V")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        void checkInModel(org.lordanor.dosgi.repository.descriptor.Session session, java.util.List resources, java.util.Map options, string comment);
        // List form of checkOutModel with the same four declared exceptions as the single-resource
        // form.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/util/List<Lorg/eclipse/emf/ecore/resource/Resource;>;Ljava/util/Map<**>;)V")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        void checkOutModel(org.lordanor.dosgi.repository.descriptor.Session session, java.util.List resources, java.util.Map options);
        // Writes the content at the given URI and revision into the supplied java.io.File instead
        // of returning it.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        void checkOutFile(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision, java.io.File _file);
        // Overload without a target file that returns the content as a java.io.InputStream.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        java.io.InputStream checkOutFile(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Third variant of the file check-out, returning the content wrapped as an
        // ILordaNorDataSource for the same URI and revision.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.core.lib.types.ILordaNorDataSource checkOutFileAsDataSource(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        void setEnableDependencies(bool enableDependencies);
        void setModelExtensions(string[] extensions);
        // Batch operation in one call: two lists of PathFileContentMapEntry (files to create and
        // files to check in), a list of folder paths, a list of deletion paths and one comment.
        // Unlike the other writes it declares RepositoryRuntimeException and no IOException.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException" })]
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/PathFileContentMapEntry;>;Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/PathFileContentMapEntry;>;Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;)V")]
        void commit(org.lordanor.dosgi.repository.descriptor.Session session, java.util.List createFileMap, java.util.List checkInFileMap, java.util.List folderPaths, java.util.List deletionPaths, string comment);
        // Checks in a local java.io.File at the given URI; it declares the same seven exceptions
        // as checkInModel.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        void checkInFile(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, java.io.File _file, string comment);
        // Overload that takes no URI at all; the target comes from the ILordaNorDataSource
        // argument.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        void checkInFile(org.lordanor.dosgi.repository.descriptor.Session session, org.lordanor.core.lib.types.ILordaNorDataSource dataSource, string comment);
        // Takes only the Session, with no URI or revision, and returns a single
        // RepositoryDirEntry.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRoot(org.lordanor.dosgi.repository.descriptor.Session session);
        // Returns an array of entries found at the URI for the given revision.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Same as the three-argument overload, plus an array of property names.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry[] getDirEntries(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision, string[] properties);
        // Returns the single entry for one URI and revision rather than its children.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getInfo(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Marked obsolete, so compiling a call produces a warning; getInfo takes the same Session,
        // URI and revision and returns the same entry type, but this method declares no
        // IOException.
        [System.Obsolete]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryDirEntry getRepositoryDirEntry(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Answers with a bool, yet its declaration still lists NonExistingResourceException, so
        // Java callers must handle that exception as well as a false result.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        bool exists(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Returns a RepositoryNodeKind for the URI at that revision instead of a bool.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryNodeKind checkPath(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, long revision);
        // Deletes by URI with a comment and returns a string result.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        string delete(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, string comment);
        // The @ prefix is required because lock is a C# keyword; Java callers see the method under
        // the name lock.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException" })]
        bool @lock(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri);
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        bool unlock(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri);
        // control takes an owner string besides the URI and comment, while uncontrol below takes
        // no owner.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        bool control(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, string owner, string comment);
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        bool uncontrol(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, string comment);
        // Lists lock information filtered by an owner string rather than by URI.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.LockInfo[] getLocks(org.lordanor.dosgi.repository.descriptor.Session session, string owner);
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        org.lordanor.dosgi.repository.descriptor.IncomingReferencesInfo[] getIncomingReferences(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri);
        // The signature shows the result is a list of EMF Resources, found from a referenced URI
        // and a scope URI.
        [IKVM.Attributes.SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Lorg/eclipse/emf/common/util/URI;Lorg/eclipse/emf/common/util/URI;)Ljava/util/List<Lorg/eclipse/emf/ecore/resource/Resource;>;")]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
        java.util.List getReferencingResources(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI referencedUri, org.eclipse.emf.common.util.URI scopeUri);
        // Among the methods that take a URI, this one alone needs no Session and declares no
        // checked exception; it maps one URI to another.
        org.eclipse.emf.common.util.URI getResourceUri(org.eclipse.emf.common.util.URI uri);
        // Creates a directory at the URI with a comment, returns a string, and declares only the
        // authentication exception.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException" })]
        string createDir(org.lordanor.dosgi.repository.descriptor.Session session, org.eclipse.emf.common.util.URI uri, string comment);
        // Takes plain path strings rather than URIs, moving every listed path under one target
        // directory path with a single comment.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        void move(org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment);
        // Same arguments as move, but returns a bool.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
        bool copy(org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, string newDirectoryPath, string comment);
        // Takes a revision range from revStart to revEnd, a long limit, three flags and a
        // property-name array, and returns an array of log entries.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException" })]
        org.lordanor.dosgi.repository.descriptor.RepositoryLogEntry[] getLogEntries(org.lordanor.dosgi.repository.descriptor.Session session, string[] paths, long revStart, long revEnd, bool changedPaths, bool strictNodeHistory, long limit, bool discoverChangePaths, string[] properties);
        void addConsumer(org.lordanor.core.lib.LordaNorConsumer consumer);
        void notifyConsumers();
        // The mode is a boxed java.lang.Integer rather than an int, so it is a reference that may
        // be null.
        java.lang.Integer getMode();
        void setMode(java.lang.Integer mode);
        // Takes a string resurl as well as a URI and returns a bool.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "java.io.IOException", "org.lordanor.dosgi.repository.descriptor.InvalidValueException" })]
        bool commitChangeModel(org.lordanor.dosgi.repository.descriptor.Session session, string resurl, org.eclipse.emf.common.util.URI uri, string comment);
        // ping alone declares LordaNorServiceException from the configuration package instead of
        // the repository exceptions; the PingType argument picks the kind of request and the
        // result is a long.
        [IKVM.Attributes.ThrowsAttribute(new string[] { "org.lordanor.core.lib.configuration.LordaNorServiceException" })]
        long ping(PingType type, org.lordanor.dosgi.repository.descriptor.Session session);
        // Java-style enumeration: a sealed class deriving from java.lang.Enum whose two constants
        // are static fields created by the static constructor below.
        [System.Serializable]
        [IKVM.Attributes.SourceFileAttribute("IRepositoryHelper.java")]
        [IKVM.Attributes.InnerClassAttribute((string)null, IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
        [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lorg/lordanor/core/lib/IRepositoryHelper$PingType;>;")]
        public sealed class PingType : java.lang.Enum {
            /// <summary>
            /// Ordinal 0, as assigned in the static constructor.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
            public static PingType WSDL_REQUEST;
            /// <summary>
            /// Ordinal 1.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
            public static PingType SERVICE_REQUEST;
            /// <summary>
            /// Holds the constants in declaration order; it stays private, and values() hands out
            /// copies of it.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
            private static PingType[] allValues;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void jby() {
            }
            /// <summary>
            /// Private, so the static constructor is the only place instances are made;
            /// java.lang.Enum keeps the name and ordinal that back name(), ordinal() and valueOf
            /// lookups.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute((ushort)73)]
            private PingType(string name, int ordinal) : base(name, ordinal) {
                System.GC.KeepAlive(this);
            }
            /// <summary>
            /// The two constants must be assigned before allValues is built; if the order were
            /// reversed, the array would capture null entries.
            /// </summary>
            [IKVM.Attributes.LineNumberTableAttribute((ushort)73)]
            static PingType() {
                WSDL_REQUEST = new PingType("WSDL_REQUEST", 0);
                SERVICE_REQUEST = new PingType("SERVICE_REQUEST", 1);
                allValues = new PingType[] { WSDL_REQUEST, SERVICE_REQUEST };
            }
            /// <summary>
            /// Returns a fresh array on every call: with two constants it allocates length 2 and
            /// copies [WSDL_REQUEST, SERVICE_REQUEST], so a caller that overwrites the result
            /// leaves allValues unchanged.
            /// </summary>
            [IKVM.Attributes.LineNumberTableAttribute((ushort)1)]
            public static PingType[] values() {
                PingType[] result = new PingType[allValues.Length];
                IKVM.Runtime.ByteCodeHelper.arraycopy_fast(allValues, 0, result, 0, allValues.Length);
                return result;
            }
            /// <summary>
            /// Looks up a constant by its exact, case-sensitive name through
            /// java.lang.Enum.valueOf: "SERVICE_REQUEST" yields that constant, while an unknown
            /// name raises IllegalArgumentException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute((ushort)1)]
            public static PingType valueOf(string str) {
                return (PingType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PingType>.Value, str);
            }
            /// <summary>
            /// .NET mirror of the constants with integer values equal to their ordinals
            /// (WSDL_REQUEST 0, SERVICE_REQUEST 1); HideFromJava keeps it out of the Java view.
            /// </summary>
            [System.Serializable]
            [IKVM.Attributes.HideFromJavaAttribute]
            public enum __Enum : int {
                WSDL_REQUEST = 0,
                SERVICE_REQUEST = 1,
            }
        }
    }
}
