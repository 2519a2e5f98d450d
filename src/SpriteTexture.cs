/*
 * Shows only the assigned sprite's region of its texture on this object's renderer material,
 * applied once on Awake.
 */
using UnityEngine;

public class SpriteTexture : MonoBehaviour {
	public Sprite sprite;
	
	public void Awake() {
		Apply();
	}
	
	public void Apply() {
		Renderer renderer = GetComponent<Renderer>();
		
		renderer.material.mainTexture = sprite.texture;
		
		Debug.Log(sprite.texture.width + " " + sprite.texture.height);
		Debug.Log(sprite.textureRect);
		
		// Scale and offset are the sprite rect as fractions of the texture: a rect 64 wide at x
		// 128 on a 256 texture gives 0.25 and 0.5.
		renderer.material.mainTextureScale = new Vector2 (
			sprite.textureRect.width / sprite.texture.width, 
			sprite.textureRect.height / sprite.texture.height
		);
		
		renderer.material.mainTextureOffset = new Vector2 (
			sprite.textureRect.x / sprite.texture.width, 
			sprite.textureRect.y / sprite.texture.height
		);
	}
}
