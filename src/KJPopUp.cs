
/// <summary>
/// A lazily made shared instance holding one IsShowing flag.
/// </summary>
public class KJPopUp : KJSingleton<KJPopUp>
{
	public bool IsShowing;
}
