/*
 * Holds game-wide static state: flags for game end and completed waves, plus a kill counter, all
 * reset in both Awake and Start. Update starts a two-second fade when waves complete. The win and
 * loss methods record the outcome and send game_ended upwards with it.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public Fade_Manager_F fade_image;


	public static float sound_volume = 0;
	public static float music_volume;

	public static bool is_game_ended;
	public static int total_enemies_killed;
	public static bool waves_completed;

	bool is_game_won;

	// Use this for initialization
	void Start () {
		is_game_ended = false;
		total_enemies_killed = 0;

		waves_completed = false;
	}

	void Awake() {
		is_game_ended = false;
		total_enemies_killed = 0;

		waves_completed = false;
	}
	
	// Update is called once per frame
	void Update () {

	if (waves_completed == true ) {
			
			fade_image.GetComponent<UnityEngine.UI.Image> ().enabled = true;
			fade_image.Fade (true, 2.0f);
			// Clearing the flag means the fade starts only once for each completion.
			waves_completed = false;


				
		}
		
	
	}

	public void game_win_called() {
		is_game_won = true;
		call_game_end ();
	}
	public void game_lost_called() {
		is_game_won = false;
		call_game_end ();
	}

	public void call_game_end() {
		is_game_ended = true;
		SendMessageUpwards ("game_ended", is_game_won);	
	}

	public void g_w_c(){
		game_win_called ();
	}

}
