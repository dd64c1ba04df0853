using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;
using ikvm.runtime;
namespace org.lordanor.dosgi.repository.descriptor
{
	/// <summary> This object contains factory methods for each 
	/// Java content interface and Java element interface 
	/// generated in the org.lordanor.dosgi.repository.descriptor package. 
	/// <p>An ObjectFactory allows you to programatically 
	/// construct new instances of the Java representation 
	/// for XML content. The Java representation of XML 
	/// content can consist of schema derived interfaces 
	/// and classes representing the binding of schema 
	/// type definitions, element declarations and model 
	/// groups.  Factory methods for each of these are 
	/// provided in this class.
	/// 
	/// </summary>
	[XmlRegistry]
	public class ObjectFactory
	{
		
		private static readonly QName _InvalidServiceDescriptionException_QNAME = new QName("http://www.lordanor.org/Repository/", "InvalidServiceDescriptionException");
		
		private static readonly QName _ConstraintViolationException_QNAME = new QName("http://www.lordanor.org/Repository/", "ConstraintViolationException");
		
		private static readonly QName _NonExistingResourceException_QNAME = new QName("http://www.lordanor.org/Repository/", "NonExistingResourceException");
		
		private static readonly QName _InvalidValueException_QNAME = new QName("http://www.lordanor.org/Repository/", "InvalidValueException");
		
		private static readonly QName _LockedException_QNAME = new QName("http://www.lordanor.org/Repository/", "LockedException");
		
		private static readonly QName _RepositoryAuthentificationException_QNAME = new QName("http://www.lordanor.org/Repository/", "RepositoryAuthentificationException");
		
		private static readonly QName _RepositoryRuntimeException_QNAME = new QName("http://www.lordanor.org/Repository/", "RepositoryRuntimeException");
		
		private static readonly QName _InvalidRevisionException_QNAME = new QName("http://www.lordanor.org/Repository/", "InvalidRevisionException");
		
		private static readonly QName _UnresolvedReferencesException_QNAME = new QName("http://www.lordanor.org/Repository/", "UnresolvedReferencesException");
		
		private static readonly QName _GetStatus_QNAME = new QName("http://www.lordanor.org/Repository/", "getStatus");
		
		/// <summary> Create a new ObjectFactory that can be used to create new instances of schema derived classes for package: org.lordanor.dosgi.repository.descriptor
		/// 
		/// </summary>
		public ObjectFactory()
		{
		}
		
		/// <summary> Create an instance of {@link Commit }
		/// 
		/// </summary>
		public virtual Commit createCommit()
		{
			return new Commit();
		}
		
		/// <summary> Create an instance of {@link ControlResponse }
		/// 
		/// </summary>
		public virtual ControlResponse createControlResponse()
		{
			return new ControlResponse();
		}
		
		/// <summary> Create an instance of {@link CheckInModel }
		/// 
		/// </summary>
		public virtual CheckInModel createCheckInModel()
		{
			return new CheckInModel();
		}
		
		/// <summary> Create an instance of {@link Delete }
		/// 
		/// </summary>
		public virtual Delete createDelete()
		{
			return new Delete();
		}
		
		/// <summary> Create an instance of {@link CheckInFile }
		/// 
		/// </summary>
		public virtual CheckInFile createCheckInFile()
		{
			return new CheckInFile();
		}
		
		/// <summary> Create an instance of {@link GetLogEntries }
		/// 
		/// </summary>
		public virtual GetLogEntries createGetLogEntries()
		{
			return new GetLogEntries();
		}
		
		/// <summary> Create an instance of {@link CopyResponse }
		/// 
		/// </summary>
		public virtual CopyResponse createCopyResponse()
		{
			return new CopyResponse();
		}
		
		/// <summary> Create an instance of {@link UncontrolResponse }
		/// 
		/// </summary>
		public virtual UncontrolResponse createUncontrolResponse()
		{
			return new UncontrolResponse();
		}
		
		/// <summary> Create an instance of {@link CreateFileResponse }
		/// 
		/// </summary>
		public virtual CreateFileResponse createCreateFileResponse()
		{
			return new CreateFileResponse();
		}

        /// <summary> Create an instance of {@link GetStatus }
		/// 
		/// </summary>
		public virtual GetStatus createGetStatus()
		{
			return new GetStatus();
		}
		
		/// <summary> Create an instance of {@link CheckOutModel }
		/// 
		/// </summary>
		public virtual CheckOutModel createCheckOutModel()
		{
			return new CheckOutModel();
		}
		
		/// <summary> Create an instance of {@link CheckInFileResponse }
		/// 
		/// </summary>
		public virtual CheckInFileResponse createCheckInFileResponse()
		{
			return new CheckInFileResponse();
		}
		
		/// <summary> Create an instance of {@link GetStatusResponse }
		/// 
		/// </summary>
		public virtual GetStatusResponse createGetStatusResponse()
		{
			return new GetStatusResponse();
		}
		
		/// <summary> Create an instance of {@link Control }
		/// 
		/// </summary>
		public virtual Control createControl()
		{
			return new Control();
		}
		
		/// <summary> Create an instance of {@link Info }
		/// 
		/// </summary>
		public virtual Info createInfo()
		{
			return new Info();
		}
		
		/// <summary> Create an instance of {@link ServiceProperties }
		/// 
		/// </summary>
		public virtual ServiceProperties createServiceProperties()
		{
			return new ServiceProperties();
		}
		
		/// <summary> Create an instance of {@link CheckPathResponse }
		/// 
		/// </summary>
		public virtual CheckPathResponse createCheckPathResponse()
		{
			return new CheckPathResponse();
		}
		
		/// <summary> Create an instance of {@link CreateModelwithContentResponse }
		/// 
		/// </summary>
		public virtual CreateModelwithContentResponse createCreateModelwithContentResponse()
		{
			return new CreateModelwithContentResponse();
		}
		
		/// <summary> Create an instance of {@link UnpublishService }
		/// 
		/// </summary>
		public virtual UnpublishService createUnpublishService()
		{
			return new UnpublishService();
		}
		
		/// <summary> Create an instance of {@link Exists }
		/// 
		/// </summary>
		public virtual Exists createExists()
		{
			return new Exists();
		}
		
		/// <summary> Create an instance of {@link InfoResponse }
		/// 
		/// </summary>
		public virtual InfoResponse createInfoResponse()
		{
			return new InfoResponse();
		}
		
		/// <summary> Create an instance of {@link GetLocksResponse }
		/// 
		/// </summary>
		public virtual GetLocksResponse createGetLocksResponse()
		{
			return new GetLocksResponse();
		}
		
		/// <summary> Create an instance of {@link LockInfo }
		/// 
		/// </summary>
		public virtual LockInfo createLockInfo()
		{
			return new LockInfo();
		}
		
		/// <summary> Create an instance of {@link CommitChangeModelResponse }
		/// 
		/// </summary>
		public virtual CommitChangeModelResponse createCommitChangeModelResponse()
		{
			return new CommitChangeModelResponse();
		}
		
		/// <summary> Create an instance of {@link GetLocks }
		/// 
		/// </summary>
		public virtual GetLocks createGetLocks()
		{
			return new GetLocks();
		}
		
		/// <summary> Create an instance of {@link ExistsResponse }
		/// 
		/// </summary>
		public virtual ExistsResponse createExistsResponse()
		{
			return new ExistsResponse();
		}
		
		/// <summary> Create an instance of {@link CheckOutModelResponse }
		/// 
		/// </summary>
		public virtual CheckOutModelResponse createCheckOutModelResponse()
		{
			return new CheckOutModelResponse();
		}
		
		/// <summary> Create an instance of {@link ServiceStatus }
		/// 
		/// </summary>
		public virtual ServiceStatus createServiceStatus()
		{
			return new ServiceStatus();
		}
		
		/// <summary> Create an instance of {@link LockResponse }
		/// 
		/// </summary>
		public virtual LockResponse createLockResponse()
		{
			return new LockResponse();
		}
		
		/// <summary> Create an instance of {@link GetDir }
		/// 
		/// </summary>
		public virtual GetDir createGetDir()
		{
			return new GetDir();
		}
		
		/// <summary> Create an instance of {@link GetDirResponse }
		/// 
		/// </summary>
		public virtual GetDirResponse createGetDirResponse()
		{
			return new GetDirResponse();
		}
		
		/// <summary> Create an instance of {@link RepositoryDirEntry }
		/// 
		/// </summary>
		public virtual RepositoryDirEntry createRepositoryDirEntry()
		{
			return new RepositoryDirEntry();
		}
		
		/// <summary> Create an instance of {@link PathFileContentMapEntry }
		/// 
		/// </summary>
		public virtual PathFileContentMapEntry createPathFileContentMapEntry()
		{
			return new PathFileContentMapEntry();
		}
		
		/// <summary> Create an instance of {@link Authenticate }
		/// 
		/// </summary>
		public virtual Authenticate createAuthenticate()
		{
			return new Authenticate();
		}
		
		/// <summary> Create an instance of {@link GetIncomingReferencesResponse }
		/// 
		/// </summary>
		public virtual GetIncomingReferencesResponse createGetIncomingReferencesResponse()
		{
			return new GetIncomingReferencesResponse();
		}
		
		/// <summary> Create an instance of {@link MapEntry }
		/// 
		/// </summary>
		public virtual MapEntry createMapEntry()
		{
			return new MapEntry();
		}
		
		/// <summary> Create an instance of {@link CreateDirResponse }
		/// 
		/// </summary>
		public virtual CreateDirResponse createCreateDirResponse()
		{
			return new CreateDirResponse();
		}
		
		/// <summary> Create an instance of {@link Uncontrol }
		/// 
		/// </summary>
		public virtual Uncontrol createUncontrol()
		{
			return new Uncontrol();
		}
		
		/// <summary> Create an instance of {@link CheckOutFile }
		/// 
		/// </summary>
		public virtual CheckOutFile createCheckOutFile()
		{
			return new CheckOutFile();
		}
		
		/// <summary> Create an instance of {@link CommitResponse }
		/// 
		/// </summary>
		public virtual CommitResponse createCommitResponse()
		{
			return new CommitResponse();
		}
		
		/// <summary> Create an instance of {@link UnlockResponse }
		/// 
		/// </summary>
		public virtual UnlockResponse createUnlockResponse()
		{
			return new UnlockResponse();
		}
		
		/// <summary> Create an instance of {@link AuthenticateResponse }
		/// 
		/// </summary>
		public virtual AuthenticateResponse createAuthenticateResponse()
		{
			return new AuthenticateResponse();
		}
		
		/// <summary> Create an instance of {@link RepositoryException }
		/// 
		/// </summary>
		public virtual RepositoryException createRepositoryException()
		{
			return new RepositoryException();
		}
		
		/// <summary> Create an instance of {@link CreateModelwithContent }
		/// 
		/// </summary>
		public virtual CreateModelwithContent createCreateModelwithContent()
		{
			return new CreateModelwithContent();
		}
		
		/// <summary> Create an instance of {@link PublishService }
		/// 
		/// </summary>
		public virtual PublishService createPublishService()
		{
			return new PublishService();
		}
		
		/// <summary> Create an instance of {@link CheckInModelResponse }
		/// 
		/// </summary>
		public virtual CheckInModelResponse createCheckInModelResponse()
		{
			return new CheckInModelResponse();
		}
		
		/// <summary> Create an instance of {@link Unlock }
		/// 
		/// </summary>
		public virtual Unlock createUnlock()
		{
			return new Unlock();
		}
		
		/// <summary> Create an instance of {@link CreateDir }
		/// 
		/// </summary>
		public virtual CreateDir createCreateDir()
		{
			return new CreateDir();
		}
		
		/// <summary> Create an instance of {@link GetIncomingReferences }
		/// 
		/// </summary>
		public virtual GetIncomingReferences createGetIncomingReferences()
		{
			return new GetIncomingReferences();
		}
		
		/// <summary> Create an instance of {@link CheckOutFileResponse }
		/// 
		/// </summary>
		public virtual CheckOutFileResponse createCheckOutFileResponse()
		{
			return new CheckOutFileResponse();
		}
		
		/// <summary> Create an instance of {@link IncomingReferencesInfo }
		/// 
		/// </summary>
		public virtual IncomingReferencesInfo createIncomingReferencesInfo()
		{
			return new IncomingReferencesInfo();
		}
		
		/// <summary> Create an instance of {@link CreateFile }
		/// 
		/// </summary>
		public virtual CreateFile createCreateFile()
		{
			return new CreateFile();
		}
		
		/// <summary> Create an instance of {@link GetLogEntriesResponse }
		/// 
		/// </summary>
		public virtual GetLogEntriesResponse createGetLogEntriesResponse()
		{
			return new GetLogEntriesResponse();
		}
		
		/// <summary> Create an instance of {@link DeleteResponse }
		/// 
		/// </summary>
		public virtual DeleteResponse createDeleteResponse()
		{
			return new DeleteResponse();
		}
		
		/// <summary> Create an instance of {@link UnpublishServiceResponse }
		/// 
		/// </summary>
		public virtual UnpublishServiceResponse createUnpublishServiceResponse()
		{
			return new UnpublishServiceResponse();
		}
		
		/// <summary> Create an instance of {@link RepositoryLogPath }
		/// 
		/// </summary>
		public virtual RepositoryLogPath createRepositoryLogPath()
		{
			return new RepositoryLogPath();
		}
		
		/// <summary> Create an instance of {@link CreateModel }
		/// 
		/// </summary>
		public virtual CreateModel createCreateModel()
		{
			return new CreateModel();
		}
		
		/// <summary> Create an instance of {@link CreateModelResponse }
		/// 
		/// </summary>
		public virtual CreateModelResponse createCreateModelResponse()
		{
			return new CreateModelResponse();
		}
		
		/// <summary> Create an instance of {@link RepositoryLogEntry }
		/// 
		/// </summary>
		public virtual RepositoryLogEntry createRepositoryLogEntry()
		{
			return new RepositoryLogEntry();
		}
		
		/// <summary> Create an instance of {@link Copy }
		/// 
		/// </summary>
		public virtual Copy createCopy()
		{
			return new Copy();
		}
		
		/// <summary> Create an instance of {@link CommitChangeModel }
		/// 
		/// </summary>
		public virtual CommitChangeModel createCommitChangeModel()
		{
			return new CommitChangeModel();
		}
		
		/// <summary> Create an instance of {@link Lock }
		/// 
		/// </summary>
		public virtual Lock createLock()
		{
			return new Lock();
		}
		
		/// <summary> Create an instance of {@link CheckPath }
		/// 
		/// </summary>
		public virtual CheckPath createCheckPath()
		{
			return new CheckPath();
		}
		
		/// <summary> Create an instance of {@link PublishServiceResponse }
		/// 
		/// </summary>
		public virtual PublishServiceResponse createPublishServiceResponse()
		{
			return new PublishServiceResponse();
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "InvalidServiceDescriptionException")]
		public virtual JAXBElement createInvalidServiceDescriptionException(RepositoryException value)
		{
			return new JAXBElement(_InvalidServiceDescriptionException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "ConstraintViolationException")]
		public virtual JAXBElement createConstraintViolationException(RepositoryException value)
		{
			return new JAXBElement(_ConstraintViolationException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "NonExistingResourceException")]
		public virtual JAXBElement createNonExistingResourceException(RepositoryException value)
		{
			return new JAXBElement(_NonExistingResourceException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "InvalidValueException")]
		public virtual JAXBElement createInvalidValueException(RepositoryException value)
		{
			return new JAXBElement(_InvalidValueException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "LockedException")]
		public virtual JAXBElement createLockedException(RepositoryException value)
		{
			return new JAXBElement(_LockedException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "RepositoryAuthentificationException")]
		public virtual JAXBElement createRepositoryAuthentificationException(RepositoryException value)
		{
			return new JAXBElement(_RepositoryAuthentificationException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "RepositoryRuntimeException")]
		public virtual JAXBElement createRepositoryRuntimeException(RepositoryException value)
		{
			return new JAXBElement(_RepositoryRuntimeException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "InvalidRevisionException")]
		public virtual JAXBElement createInvalidRevisionException(RepositoryException value)
		{
			return new JAXBElement(_InvalidRevisionException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link RepositoryException }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "UnresolvedReferencesException")]
		public virtual JAXBElement createUnresolvedReferencesException(RepositoryException value)
		{
			return new JAXBElement(_UnresolvedReferencesException_QNAME, typeof(RepositoryException), null, value);
		}
		
		/// <summary> Create an instance of {@link JAXBElement }{@code <}{@link GetStatus }{@code >}}
		/// 
		/// </summary>
		[XmlElementDecl(@namespace = "http://www.lordanor.org/Repository/", name = "getStatus")]
		public virtual JAXBElement createGetStatus(GetStatus value)
		{
			return new JAXBElement(_GetStatus_QNAME, typeof(GetStatus), null, value);
		}
	}
}
