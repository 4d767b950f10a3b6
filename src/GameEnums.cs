public class GameEnums
{
	// PlayerPrefs key of a bought "no ads".
	public const string NoAds = "NoAds";
}
