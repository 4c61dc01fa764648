using UnityEngine;
using UnityEngine.UI;

public class Fade_Manager_F : MonoBehaviour {

	// Alpha a second: up fading in, down fading out.
	float alpha_speed;

	public void Fade (bool fade_in, float seconds) {
		alpha_speed = (fade_in ? 1 : -1) / seconds;
	}

	// Update is called once per frame
	void Update () {
		Image image = GetComponent<Image> ();
		Color color = image.color;
		color.a = Mathf.Clamp01 (color.a + alpha_speed * Time.deltaTime);
		image.color = color;
	}
}
