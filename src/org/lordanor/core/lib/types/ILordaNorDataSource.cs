namespace org.lordanor.core.lib.types
{
	/// <summary>A data source with the repository URI it is stored at.</summary>
	public interface ILordaNorDataSource : global::javax.activation.DataSource
	{
		global::org.eclipse.emf.common.util.URI getUri();

		void setUri(global::org.eclipse.emf.common.util.URI uri);
	}
}
