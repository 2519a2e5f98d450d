// Example scene: does Unity's part for the three scripts and prints what they did.
using UnityEngine;

// A 32 by 64 pixel rect; at this scale the stub's bounds give 0.32 times 3 = 0.96 by 0.64 times 2
// = 1.28 units.
Sprite sprite = new(new(256, 128), new(64, 32, 32, 64));
GameObject ground = new();
ground.transform.localScale = new(3, 2, 1);
ground.AddComponent<SpriteRenderer>().sprite = sprite;
// Runs every Awake on ground's components by name, as Unity would at start.
ground.AddComponent<RepeatSpriteBoundary>().SendMessageUpwards("Awake");
foreach (Transform tile in ground.transform.children)
	if (tile.GetComponent<Renderer>().enabled)
		Debug.Log(tile.position);

SpriteTexture spriteTexture = ground.AddComponent<SpriteTexture>();
spriteTexture.sprite = sprite;
// Unity sets serialized fields before Awake, so the sprite is assigned first.
spriteTexture.Awake();
Debug.Log(ground.GetComponent<Renderer>().material);

ground.AddComponent<Ground>();
Collider2D groundCollider = ground.AddComponent<Collider2D>();
GameObject player = new(), feet = new();
player.AddComponent<Player>();
// This parenting lets messages sent upwards from feet reach Player.
feet.transform.parent = player.transform;
TriggerGround trigger = feet.AddComponent<TriggerGround>();
trigger.OnTriggerEnter2D(player.AddComponent<Collider2D>());
trigger.OnTriggerEnter2D(groundCollider);
trigger.OnTriggerExit2D(groundCollider);

/// <summary>
/// Its private handlers are found by name through reflection, so nothing calls them directly.
/// </summary>
class Player : MonoBehaviour {
	void OnEnterTriggerGround(Collider2D ground) => Debug.Log("enter");
	void OnExitTriggerGround(Collider2D ground) => Debug.Log("exit");
}
