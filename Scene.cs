// Plays the engine's part for one scene.
using UnityEngine;
using UnityEngine.UI;
using static System.Console;

public class Scene : MonoBehaviour {

	/// <summary>
	/// Drives lifecycle methods by name through call, since the stub has no engine loop.
	/// </summary>
	static void Main () {
		BangBang bang = new GameObject ().AddComponent<BangBang> ();
		WriteLine ("Bang effect: " + BangBang.bang_effect);
		bang.call ("OnDestroy");
		WriteLine ("Bang effect: " + BangBang.bang_effect);

		GameObject game = new GameObject ();
		game.AddComponent<Scene> ();
		GameManager manager = game.AddComponent<GameManager> ();
		Image image = game.AddComponent<Image> ();
		// Shares the GameObject with the Image, so the fader's GetComponent<Image> finds it.
		manager.fade_image = game.AddComponent<Fade_Manager_F> ();
		manager.call ("Start");
		GameManager.waves_completed = true;
		Time.deltaTime = 0.5f;
		// Five frames at 0.5 s each advance 2.5 s; Fade_Manager_F clamps the printed alpha to
		// 0..1.
		for (int frame = 0; frame < 5; frame++) {
			manager.call ("Update");
			manager.fade_image.call ("Update");
			WriteLine ("Fade alpha: " + image.color.a);
		}
		manager.game_lost_called ();
		manager.g_w_c ();
	}

	/// <summary>
	/// Reachable by name, because call also finds private methods.
	/// </summary>
	void game_ended (bool won) {
		WriteLine (won ? "Game won" : "Game lost");
	}
}
