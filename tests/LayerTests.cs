/*
 * Checks the sprite sorting orders that ControllLayerOlder and ObjectLayerControl assign after two
 * frames, using sprites with box colliders placed around the origin. LayerTests covers a collider
 * that has no sprite, and DepthTests covers the ordering rules.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LayerTests : Scene
{
	static SpriteRenderer Piece (string name, float x, float y, bool sprite = true)
	{
		GameObject g = Make (name);
		g.transform.position = new Vector3 (x, y);
		g.AddComponent<BoxCollider2D> ();
		// Returns null for a spriteless piece, which only gets its collider.
		return sprite ? g.AddComponent<SpriteRenderer> () : null;
	}

	[Fact]
	public void AColliderWithoutASpriteMovesNoOtherSprite ()
	{
		SpriteRenderer wall = Piece ("Wall", 0, 0.4f);
		Piece ("Trigger", 0, -0.3f, false);
		Make<ControllLayerOlder> ();
		Host.Frame (0.02f);
		Host.Frame (0.02f);
		// The wall 0.4 above the origin ends at −50, as the sprite above does in DepthTests, even
		// with the spriteless collider below it.
		Assert.Equal (-50, wall.sortingOrder);
	}
}

public class DepthTests : Scene
{
	static SpriteRenderer Sprite (float x, float y, int layer = 0)
	{
		GameObject g = Make ("Sprite");
		g.layer = layer;
		g.transform.position = new Vector3 (x, y);
		g.AddComponent<BoxCollider2D> ();
		g.AddComponent<ObjectLayerControl> ();
		return g.AddComponent<SpriteRenderer> ();
	}

	[Fact]
	public void SpritesNearTheMouseGoBehindOrInFrontAndPassItOnOnce ()
	{
		SpriteRenderer above = Sprite (0.1f, 0.5f), below = Sprite (0, -0.5f), left = Sprite (-0.55f, 0), right = Sprite (0.5f, 0.1f);
		SpriteRenderer chained = Sprite (0.1f, 0.9f), chainedTwice = Sprite (0.1f, 1.3f), chainedBelow = Sprite (0, -0.9f);
		// Layer 8 keeps otherLayer out of the ordering, and far sits at (2, 2).
		SpriteRenderer otherLayer = Sprite (0.2f, 0.2f, 8), far = Sprite (2, 2);
		Make<ControllLayerOlder> ();
		Host.Frame (0.02f);
		Host.Frame (0.02f);
		// Sprites above or left of the origin get −50 and those below or right get 50. chained and
		// chainedTwice, further up, also get −50, chainedBelow gets 50, and the layer 8 and far
		// sprites keep 0.
		Assert.Equal (new[] { -50, 50, -50, 50, -50, -50, 50, 0, 0 },
			new[] { above, below, left, right, chained, chainedTwice, chainedBelow, otherLayer, far }.Select (s => s.sortingOrder));
	}
}
