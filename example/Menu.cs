// Stand-in for the editor and the player: builds the menu scene and plays it.
using System;
using UnityEngine;

public static class Menu
{
	public static void Main()
	{
		var ads = new GameObject();
		var adScript = ads.AddComponent<AdScript>();
		adScript.exitPopUp = new();
		// Start-up is expected to load this scene, as the first test checks in the printed
		// LoadScene line.
		adScript.NextSceneToLoad = "Menu";
		ads.AddComponent<ShareMe>();
		var menu = new GameObject().AddComponent<MenuTweening>();
		menu.amazing = new();
		menu.basketball = new();
		menu.ball = new();
		menu.shareBtn = Piece(500, -200);
		menu.mainButtons = [Piece(-600, 50), Piece(-600, -20), Piece(-600, -90)];
		var spinner = new GameObject().AddComponent<BallRotation>().transform;
		MonoBehaviour.Play(3.5f);
		// A line presses Escape or the AdScript button of that name.
		for (string line; (line = Console.ReadLine()) != null; MonoBehaviour.Play(.5f))
			if (line == "Escape")
				Input.down = KeyCode.Escape;
			else
				adScript.SendMessage(line);
		// Vectors print to one decimal place, and the tests match this text exactly.
		Console.WriteLine($"pop-up {adScript.exitPopUp.activeSelf}, title {menu.amazing.transform.localScale}, ball "
			+ $"{menu.ball.transform.localPosition}, button {menu.mainButtons[0].transform.localPosition}, share "
			+ $"{menu.shareBtn.transform.localPosition}, spinner {spinner.eulerAngles.z:F1} deg at y {spinner.localPosition.y:F1}");
	}

	static GameObject Piece(float x, float y)
	{
		var piece = new GameObject();
		piece.transform.localPosition = new(x, y, 0);
		return piece;
	}
}
