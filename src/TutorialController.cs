
/// <summary>
/// A lazily made shared instance holding the tutorial-in-progress flag.
/// </summary>
public class TutorialController : KJSingleton<TutorialController>
{
	public bool TutorialInProgress;
}
