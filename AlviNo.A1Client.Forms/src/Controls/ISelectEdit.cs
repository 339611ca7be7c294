/*
 * Declares two parameterless initialization hooks, named for the load and shown stages.
 */
namespace AlviNo.A1Client.Forms.Controls
{
	public interface ISelectEdit
	{
		void LoadInitialize();

		void ShownInitialize();
	}
}
