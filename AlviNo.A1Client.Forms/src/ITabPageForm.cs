/*
 * Contract for a host that adds a UserControlBase as a tab page and returns a Control.
 */
namespace AlviNo.A1Client.Forms
{
	public interface ITabPageForm
	{
		System.Windows.Forms.Control AddTabPage(UserControlBase uc);
	}
}
