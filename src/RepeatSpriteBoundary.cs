/*
 * Tiles this object's sprite across its scaled area when it wakes. It works out the unscaled tile
 * size, builds a template renderer holding the same sprite, and clones it once per rounded scale
 * step on each axis. The clones become children on the parent's sorting layer, and then both the
 * template and the original renderer are hidden.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class RepeatSpriteBoundary : MonoBehaviour {
	private SpriteRenderer sprite;
	private int parentSpriteLayer;
	public bool isPivotCenter = true;
	
	void Awake () {
		Vector3 firstPos = transform.position;
		sprite = GetComponent<SpriteRenderer>();
		// World bounds divided by local scale gives one tile's size: bounds 6 wide at scale 3 give
		// a 2-unit tile.
		Vector2 newSpriteSize = new Vector2(
										sprite.bounds.size.x / transform.localScale.x, 
										sprite.bounds.size.y / transform.localScale.y
		);
		float unit = newSpriteSize.x;
		GameObject template = new GameObject();
		SpriteRenderer templateRenderer = template.AddComponent<SpriteRenderer>();
		
		template.transform.position = transform.position;
		templateRenderer.sprite = sprite.sprite;
		parentSpriteLayer = sprite.sortingLayerID;
		
		// With a centred pivot, the first tile shifts to the top-right cell, because the loop
		// steps left and down from it. With bounds 6 and a tile of 2, x moves by 3 - 1 = 2.
		if (isPivotCenter) {
			firstPos.x = firstPos.x + sprite.bounds.size.x / 2 - newSpriteSize.x / 2;
			firstPos.y = firstPos.y + sprite.bounds.size.y / 2 - newSpriteSize.y / 2 + 0.01f;
		}
		
		// Rounding the scale sets the tile count, so a scale of 2.6 gives 3 columns and one below
		// 0.5 gives none.
		for (int j = 0; j < Mathf.Round(transform.localScale.x); j++) {
			for (int k = 0; k < Mathf.Round(transform.localScale.y); k++) {
				GameObject obj;
				obj = Object.Instantiate(template);
				obj.transform.position = firstPos - new Vector3(j * unit, k * newSpriteSize.y, 0);
				obj.transform.parent = transform;
				obj.GetComponent<SpriteRenderer>().sortingLayerID = parentSpriteLayer;
			}
		}
	
		template.transform.parent = transform;
		templateRenderer.enabled = false;
		// Hiding the stretched original leaves only the child tiles visible.
		sprite.enabled = false;
	}
}
