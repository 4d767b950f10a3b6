/*
 * Awake stores this instance in a static field, and shareText opens a mailto link whose body is
 * AdScript's escaped game link.
 */
using UnityEngine;

public class ShareMe : MonoBehaviour
{
	public static ShareMe _instance;

	void Awake()
	{
		_instance = this;
	}

	public void shareText()
	{
		Application.OpenURL ("mailto:?body=" + System.Uri.EscapeDataString (AdScript._instance.gameLink));
	}
}
