// Stand-in for java.io.ObjectInput and ObjectOutput: reading and writing whole objects.
namespace java.io
{
	public interface ObjectInput
	{
		object readObject();
	}

	public interface ObjectOutput
	{
		void writeObject(object obj);
	}
}
