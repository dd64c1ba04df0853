/*
 * Declares a repository web service as a JAX-WS interface, so a JAX-WS runtime can build a client
 * proxy or bind an implementation from these annotations alone. Every operation takes a session
 * first. Most pass it as an in-out Holder whose value the service may replace, so callers should
 * carry session.value into the next call; the rest take a plain Session and get nothing back for
 * it. Results arrive as a return value named by WebResultAttribute or in out Holders, whose
 * element types appear only in SignatureAttribute. File and model content travels as DataHandler
 * values.
 */
using javax.jws;
using javax.xml.bind.annotation;
using javax.xml.ws;
using IKVM.Attributes;
using Mode = javax.jws.WebParam.Mode.__Enum;

namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary>
	/// XmlSeeAlso adds the listed ObjectFactory classes to the JAXB context so the session, entry,
	/// lock, status and fault types, and the xmlmime types for MIME-typed binary content, can be
	/// marshalled. The name and target namespace set here are the service defaults. Every request
	/// and response wrapper below states the same namespace explicitly, so a change here must be
	/// mirrored in each wrapper attribute or the messages will no longer match.
	/// </summary>
	[XmlSeeAlsoAttribute(value = new global::System.Type[] {
		typeof(org.w3._2005._05.xmlmime.ObjectFactory),
		typeof(org.lordanor.dosgi.repository.descriptor.ObjectFactory),
		typeof(org.lordanor.dosgi.repository.descriptor.ObjectFactory),
		typeof(org.lordanor.dosgi.repository.descriptor.ObjectFactory)})]
	[WebServiceAttribute(targetNamespace = "http://www.lordanor.org/Repository/", name = "Repository")]
	public interface RepositoryService
	{
		// Wrapped document style: the request is an exists element whose children are the non-OUT
		// parameters, and the response is existsResponse carrying the session and exists values.
		// An empty parameter targetNamespace, used throughout, leaves those child elements
		// unqualified. Per the signature, the exists Holder receives a java.lang.Boolean.
		// NonExistingResourceException is still declared, so callers should handle that fault as
		// well as a false flag.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/exists")]
		[RequestWrapperAttribute(localName = "exists", targetNamespace = "http://www.lordanor.org/Repository/", className = "Exists")]
		[ResponseWrapperAttribute(localName = "existsResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "ExistsResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;JLjavax/xml/ws/Holder<Ljava/lang/Boolean;>;)V")]
		void exists(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(mode = Mode.OUT, name = "exists", targetNamespace = "")] Holder exists);

		// Arguments go in this order: session, modelUri, model content, enableDependencies,
		// logMessage. The checksum Holder comes back holding a String. enableDependencies is a
		// primitive bool, so it is always sent and cannot be left out. This operation declares the
		// widest set of faults of the model operations, including LockedException,
		// ConstraintViolationException and UnresolvedReferencesException, and callers need
		// handlers for each.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/checkInModel")]
		[RequestWrapperAttribute(localName = "checkInModel", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckInModel")]
		[ResponseWrapperAttribute(localName = "checkInModelResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckInModelResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljavax/activation/DataHandler;ZLjava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void checkInModel(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "modelUri", targetNamespace = "")] string modelUri,
			[WebParamAttribute(name = "model", targetNamespace = "")] javax.activation.DataHandler model,
			[WebParamAttribute(name = "enableDependencies", targetNamespace = "")] bool enableDependencies,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// The content comes before the model URI here, the reverse of checkInModel. The signature
		// string shows DataHandler before String, so changing the order changes the wire contract.
		// The checksum out value is a String. Unlike checkInModel, LockedException is not among
		// the declared faults.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/createModelwithContent")]
		[RequestWrapperAttribute(localName = "createModelwithContent", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateModelwithContent")]
		[ResponseWrapperAttribute(localName = "createModelwithContentResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateModelwithContentResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljavax/activation/DataHandler;Ljava/lang/String;ZLjava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void createModelwithContent(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "initialModelContent", targetNamespace = "")] javax.activation.DataHandler initialModelContent,
			[WebParamAttribute(name = "modelUri", targetNamespace = "")] string modelUri,
			[WebParamAttribute(name = "enableDependencies", targetNamespace = "")] bool enableDependencies,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// There is no revision parameter, unlike checkOutFile. The model content comes back as a
		// DataHandler in the model Holder. Declared faults include UnresolvedReferencesException
		// and NonExistingResourceException, so a missing model or one with dangling references is
		// reported as a fault rather than as an empty Holder.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/checkOutModel")]
		[RequestWrapperAttribute(localName = "checkOutModel", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckOutModel")]
		[ResponseWrapperAttribute(localName = "checkOutModelResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckOutModelResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljavax/activation/DataHandler;>;)V")]
		void checkOutModel(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "modelUri", targetNamespace = "")] string modelUri,
			[WebParamAttribute(mode = Mode.OUT, name = "model", targetNamespace = "")] Holder model);

		// Takes a long revision next to the file URI. The fileContent Holder receives a
		// DataHandler per the signature. Compared with checkOutModel,
		// UnresolvedReferencesException is not declared, so reference resolution is not part of
		// this operation's contract.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/checkOutFile")]
		[RequestWrapperAttribute(localName = "checkOutFile", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckOutFile")]
		[ResponseWrapperAttribute(localName = "checkOutFileResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckOutFileResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;JLjavax/xml/ws/Holder<Ljavax/activation/DataHandler;>;)V")]
		void checkOutFile(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "fileUri", targetNamespace = "")] string fileUri,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(mode = Mode.OUT, name = "fileContent", targetNamespace = "")] Holder fileContent);

		// Uses the same parameter shape as createFile, and both have identical signature strings:
		// session, URI, content, log message, String checksum out. The two differ on the wire only
		// in their action, wrapper names and declared faults. LockedException is declared here and
		// not for createFile.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/checkInFile")]
		[RequestWrapperAttribute(localName = "checkInFile", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckInFile")]
		[ResponseWrapperAttribute(localName = "checkInFileResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckInFileResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljavax/activation/DataHandler;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void checkInFile(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "fileUri", targetNamespace = "")] string fileUri,
			[WebParamAttribute(name = "fileContent", targetNamespace = "")] javax.activation.DataHandler fileContent,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// The initial content is a DataHandler placed after the URI, matching checkInFile's order.
		// The checksum Holder returns a String. The declared faults are validation, authentication
		// and runtime only, with no lock or missing-resource fault.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/createFile")]
		[RequestWrapperAttribute(localName = "createFile", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateFile")]
		[ResponseWrapperAttribute(localName = "createFileResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateFileResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljavax/activation/DataHandler;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void createFile(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "fileUri", targetNamespace = "")] string fileUri,
			[WebParamAttribute(name = "initialFileContent", targetNamespace = "")] javax.activation.DataHandler initialFileContent,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// Two out Holders come back. entries receives a java.util.List of RepositoryDirEntry and
		// entry a single RepositoryDirEntry. Neither is typed in C#, so callers must cast using
		// the signature's types. includeCommitMessages is a primitive bool and is always sent.
		// InvalidRevisionException is declared alongside NonExistingResourceException, so a bad
		// revision and a bad URI are separate faults.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/getDir")]
		[RequestWrapperAttribute(localName = "getDir", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetDir")]
		[ResponseWrapperAttribute(localName = "getDirResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetDirResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;JZLjavax/xml/ws/Holder<Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryDirEntry;>;>;Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/RepositoryDirEntry;>;)V")]
		void getDir(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(name = "includeCommitMessages", targetNamespace = "")] bool includeCommitMessages,
			[WebParamAttribute(mode = Mode.OUT, name = "entries", targetNamespace = "")] Holder entries,
			[WebParamAttribute(mode = Mode.OUT, name = "entry", targetNamespace = "")] Holder entry);

		// Returns one RepositoryDirEntry in the info Holder, the same element type as getDir's
		// entry. It declares the same four faults as getDir, including InvalidRevisionException.
		// The out element is named info, the same as the operation.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/info")]
		[RequestWrapperAttribute(localName = "info", targetNamespace = "http://www.lordanor.org/Repository/", className = "Info")]
		[ResponseWrapperAttribute(localName = "infoResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "InfoResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.InvalidRevisionException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;JLjavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/RepositoryDirEntry;>;)V")]
		void info(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(mode = Mode.OUT, name = "info", targetNamespace = "")] Holder info);

		// The nodeKind Holder receives a RepositoryNodeKind per the signature. Unlike info and
		// getDir, InvalidRevisionException is not declared, though a revision is still passed.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/checkPath")]
		[RequestWrapperAttribute(localName = "checkPath", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckPath")]
		[ResponseWrapperAttribute(localName = "checkPathResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CheckPathResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;JLjavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/RepositoryNodeKind;>;)V")]
		void checkPath(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(mode = Mode.OUT, name = "nodeKind", targetNamespace = "")] Holder nodeKind);

		// logMessage comes before revision here, unlike the read operations, where revision
		// follows the URI directly. The result Holder returns a String. LockedException is
		// declared, so deleting a locked path surfaces as a fault.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/delete")]
		[RequestWrapperAttribute(localName = "delete", targetNamespace = "http://www.lordanor.org/Repository/", className = "Delete")]
		[ResponseWrapperAttribute(localName = "deleteResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "DeleteResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljava/lang/String;JLjavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void delete(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(name = "revision", targetNamespace = "")] long revision,
			[WebParamAttribute(mode = Mode.OUT, name = "result", targetNamespace = "")] Holder result);

		// Takes a plain Session, so no refreshed session comes back. Because no generic types are
		// involved, there is no SignatureAttribute. timeout is an XMLGregorianCalendar, an XML
		// date-time value, not a count of milliseconds. The bool result travels as the successful
		// element. This is the only lock-related operation that declares InvalidValueException.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/lock")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "lock", targetNamespace = "http://www.lordanor.org/Repository/", className = "Lock")]
		[ResponseWrapperAttribute(localName = "lockResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "LockResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		bool @lock(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri,
			[WebParamAttribute(name = "timeout", targetNamespace = "")] javax.xml.datatype.XMLGregorianCalendar timeout);

		// Needs only the session and the URI. The result is a primitive bool sent as the
		// successful element. Both LockedException and NonExistingResourceException are declared,
		// so failures can arrive as faults rather than as a false result.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/unlock")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "unlock", targetNamespace = "http://www.lordanor.org/Repository/", className = "Unlock")]
		[ResponseWrapperAttribute(localName = "unlockResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "UnlockResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		bool unlock(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri);

		// Takes two separate strings, fragmentUri and fragmentFileLocation, next to each other and
		// then logMessage. All three are strings, so swapping them still compiles while sending
		// the wrong values. The result is a bool named successful.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/control")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "control", targetNamespace = "http://www.lordanor.org/Repository/", className = "Control")]
		[ResponseWrapperAttribute(localName = "controlResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "ControlResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		bool control(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "fragmentUri", targetNamespace = "")] string fragmentUri,
			[WebParamAttribute(name = "fragmentFileLocation", targetNamespace = "")] string fragmentFileLocation,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage);

		// Takes only the fragment file location and a log message, with no fragment URI, so the
		// location alone identifies what is affected. The fault list and the bool successful
		// result match control.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/uncontrol")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "uncontrol", targetNamespace = "http://www.lordanor.org/Repository/", className = "Uncontrol")]
		[ResponseWrapperAttribute(localName = "uncontrolResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "UncontrolResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		bool uncontrol(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "fragmentFileLocation", targetNamespace = "")] string fragmentFileLocation,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage);

		// Returns a raw java.util.List. The signature shows its elements are LockInfo, so each
		// element must be cast. urlPrefix is passed as a plain string, and the fault list matches
		// unlock.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/getLocks")]
		[WebResultAttribute(name = "lockInfos", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "getLocks", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetLocks")]
		[ResponseWrapperAttribute(localName = "getLocksResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetLocksResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/lang/String;)Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/LockInfo;>;")]
		java.util.List getLocks(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "urlPrefix", targetNamespace = "")] string urlPrefix);

		// Returns a raw java.util.List whose elements are IncomingReferencesInfo per the
		// signature, under the element incomingReferencesInfos. Unlike getLocks, LockedException
		// is not declared.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/getIncomingReferences")]
		[WebResultAttribute(name = "incomingReferencesInfos", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "getIncomingReferences", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetIncomingReferences")]
		[ResponseWrapperAttribute(localName = "getIncomingReferencesResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetIncomingReferencesResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/lang/String;)Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/IncomingReferencesInfo;>;")]
		java.util.List getIncomingReferences(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "uri", targetNamespace = "")] string uri);

		// dirUri and logMessage are adjacent strings, so their order matters. The checksum Holder
		// returns a String. Only authentication and runtime faults are declared, so a directory
		// that already exists is not listed as a distinct fault.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/createDir")]
		[RequestWrapperAttribute(localName = "createDir", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateDir")]
		[ResponseWrapperAttribute(localName = "createDirResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateDirResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void createDir(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "dirUri", targetNamespace = "")] string dirUri,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// srcPaths is a raw java.util.List of String. isMove and failWhenDstExists are boxed
		// java.lang.Boolean rather than bool, so a caller can pass null. The result is also a
		// java.lang.Boolean reference, so test it for null before reading booleanValue().
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/copy")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "copy", targetNamespace = "http://www.lordanor.org/Repository/", className = "Copy")]
		[ResponseWrapperAttribute(localName = "copyResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CopyResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.NonExistingResourceException" })]
		[SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;)Ljava/lang/Boolean;")]
		java.lang.Boolean copy(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "srcPaths", targetNamespace = "")] java.util.List srcPaths,
			[WebParamAttribute(name = "destPath", targetNamespace = "")] string destPath,
			[WebParamAttribute(name = "isMove", targetNamespace = "")] java.lang.Boolean isMove,
			[WebParamAttribute(name = "failWhenDstExists", targetNamespace = "")] java.lang.Boolean failWhenDstExists,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage);

		// Nine arguments follow this order. startRevision and endRevision are adjacent primitive
		// longs, so swapping them compiles silently. changedPath and strictNode are primitive
		// bools and always sent. limit (java.lang.Long) and includeMergedRevisions
		// (java.lang.Boolean) are boxed and can be null. targetPaths and revisionProperties are
		// lists of String. The result is a list of RepositoryLogEntry.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/getLogEntries")]
		[WebResultAttribute(name = "logEntries", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "getLogEntries", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetLogEntries")]
		[ResponseWrapperAttribute(localName = "getLogEntriesResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetLogEntriesResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		[SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;Ljava/util/List<Ljava/lang/String;>;JJZZLjava/lang/Long;Ljava/lang/Boolean;Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/RepositoryLogEntry;>;")]
		java.util.List getLogEntries(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "targetPaths", targetNamespace = "")] java.util.List targetPaths,
			[WebParamAttribute(name = "startRevision", targetNamespace = "")] long startRevision,
			[WebParamAttribute(name = "endRevision", targetNamespace = "")] long endRevision,
			[WebParamAttribute(name = "changedPath", targetNamespace = "")] bool changedPath,
			[WebParamAttribute(name = "strictNode", targetNamespace = "")] bool strictNode,
			[WebParamAttribute(name = "limit", targetNamespace = "")] java.lang.Long limit,
			[WebParamAttribute(name = "includeMergedRevisions", targetNamespace = "")] java.lang.Boolean includeMergedRevisions,
			[WebParamAttribute(name = "revisionProperties", targetNamespace = "")] java.util.List revisionProperties);

		// messageID and modelUri are adjacent strings, so swapping them compiles but sends wrong
		// values. Success comes back through an out Holder holding a java.lang.Boolean, not as a
		// return value as in lock or copy, and the session can change as well.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/commitChangeModel")]
		[RequestWrapperAttribute(localName = "commitChangeModel", targetNamespace = "http://www.lordanor.org/Repository/", className = "CommitChangeModel")]
		[ResponseWrapperAttribute(localName = "commitChangeModelResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CommitChangeModelResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljava/lang/String;Ljavax/activation/DataHandler;Ljavax/xml/ws/Holder<Ljava/lang/Boolean;>;)V")]
		void commitChangeModel(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "messageID", targetNamespace = "")] string messageID,
			[WebParamAttribute(name = "modelUri", targetNamespace = "")] string modelUri,
			[WebParamAttribute(name = "changeModelContent", targetNamespace = "")] javax.activation.DataHandler changeModelContent,
			[WebParamAttribute(mode = Mode.OUT, name = "successful", targetNamespace = "")] Holder successful);

		// createFileMap and checkInFileMap are both raw lists of PathFileContentMapEntry, and
		// folderPaths and deletionPaths are both raw lists of String. Mixing up either pair
		// compiles unnoticed. All four sets go in one call with a single logMessage, and one
		// String checksum comes back for the whole operation.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/commit")]
		[RequestWrapperAttribute(localName = "commit", targetNamespace = "http://www.lordanor.org/Repository/", className = "Commit")]
		[ResponseWrapperAttribute(localName = "commitResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CommitResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.LockedException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/PathFileContentMapEntry;>;Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/PathFileContentMapEntry;>;Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void commit(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "createFileMap", targetNamespace = "")] java.util.List createFileMap,
			[WebParamAttribute(name = "checkInFileMap", targetNamespace = "")] java.util.List checkInFileMap,
			[WebParamAttribute(name = "folderPaths", targetNamespace = "")] java.util.List folderPaths,
			[WebParamAttribute(name = "deletionPaths", targetNamespace = "")] java.util.List deletionPaths,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "checksum", targetNamespace = "")] Holder checksum);

		// Takes a plain Session, yet returns three out values. serviceStatus holds a list of
		// ServiceStatus, startupDate an XMLGregorianCalendar and location a String.
		// includeServices is a primitive bool.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/getStatus")]
		[RequestWrapperAttribute(localName = "getStatus", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetStatus")]
		[ResponseWrapperAttribute(localName = "getStatusResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "GetStatusResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		[SignatureAttribute("(Lorg/lordanor/dosgi/repository/descriptor/Session;ZLjavax/xml/ws/Holder<Ljava/util/List<Lorg/lordanor/dosgi/repository/descriptor/ServiceStatus;>;>;Ljavax/xml/ws/Holder<Ljavax/xml/datatype/XMLGregorianCalendar;>;Ljavax/xml/ws/Holder<Ljava/lang/String;>;)V")]
		void getStatus(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "includeServices", targetNamespace = "")] bool includeServices,
			[WebParamAttribute(mode = Mode.OUT, name = "serviceStatus", targetNamespace = "")] Holder serviceStatus,
			[WebParamAttribute(mode = Mode.OUT, name = "startupDate", targetNamespace = "")] Holder startupDate,
			[WebParamAttribute(mode = Mode.OUT, name = "location", targetNamespace = "")] Holder location);

		// The service is described by a single ServiceProperties object.
		// InvalidServiceDescriptionException reports a rejected description separately from
		// runtime failures, and the bool result is named successful.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/publishService")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "publishService", targetNamespace = "http://www.lordanor.org/Repository/", className = "PublishService")]
		[ResponseWrapperAttribute(localName = "publishServiceResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "PublishServiceResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.InvalidServiceDescriptionException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		bool publishService(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "properties", targetNamespace = "")] ServiceProperties properties);

		// Mirrors publishService: the same argument types, faults and successful bool result. Only
		// the action and wrapper names tell the two apart.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/unpublishService")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "unpublishService", targetNamespace = "http://www.lordanor.org/Repository/", className = "UnpublishService")]
		[ResponseWrapperAttribute(localName = "unpublishServiceResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "UnpublishServiceResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.InvalidServiceDescriptionException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		bool unpublishService(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "properties", targetNamespace = "")] ServiceProperties properties);

		// modelUri, metamodelUri and logMessage are three adjacent strings, so their order is
		// unchecked by the compiler. Unlike createModelwithContent, the out Holder returns the new
		// model's content as a DataHandler, not a checksum string.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/createModel")]
		[RequestWrapperAttribute(localName = "createModel", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateModel")]
		[ResponseWrapperAttribute(localName = "createModelResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "CreateModelResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.ConstraintViolationException", "org.lordanor.dosgi.repository.descriptor.RepositoryAuthentificationException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException", "org.lordanor.dosgi.repository.descriptor.UnresolvedReferencesException" })]
		[SignatureAttribute("(Ljavax/xml/ws/Holder<Lorg/lordanor/dosgi/repository/descriptor/Session;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljavax/xml/ws/Holder<Ljavax/activation/DataHandler;>;)V")]
		void createModel(
			[WebParamAttribute(mode = Mode.INOUT, name = "session", targetNamespace = "")] Holder session,
			[WebParamAttribute(name = "modelUri", targetNamespace = "")] string modelUri,
			[WebParamAttribute(name = "metamodelUri", targetNamespace = "")] string metamodelUri,
			[WebParamAttribute(name = "logMessage", targetNamespace = "")] string logMessage,
			[WebParamAttribute(mode = Mode.OUT, name = "model", targetNamespace = "")] Holder model);

		// Takes a plain Session together with username and password strings, and returns a bool
		// named successful. This is the only operation here that does not declare
		// RepositoryAuthentificationException, so a failed login can surface only as false,
		// InvalidValueException or RepositoryRuntimeException.
		[WebMethodAttribute(action = "http://www.lordanor.org/Repository/authenticate")]
		[WebResultAttribute(name = "successful", targetNamespace = "")]
		[RequestWrapperAttribute(localName = "authenticate", targetNamespace = "http://www.lordanor.org/Repository/", className = "Authenticate")]
		[ResponseWrapperAttribute(localName = "authenticateResponse", targetNamespace = "http://www.lordanor.org/Repository/", className = "AuthenticateResponse")]
		[ThrowsAttribute(new string[] { "org.lordanor.dosgi.repository.descriptor.InvalidValueException", "org.lordanor.dosgi.repository.descriptor.RepositoryRuntimeException" })]
		bool authenticate(
			[WebParamAttribute(name = "session", targetNamespace = "")] Session session,
			[WebParamAttribute(name = "username", targetNamespace = "")] string username,
			[WebParamAttribute(name = "password", targetNamespace = "")] string password);
	}
}
