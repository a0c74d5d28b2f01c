using UnityEngine;
using Xunit;

public class LayerTests : Scene
{
	static SpriteRenderer Piece (string name, float x, float y, bool sprite = true)
	{
		GameObject g = Make (name);
		g.transform.position = new Vector3 (x, y);
		g.AddComponent<BoxCollider2D> ();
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
		Assert.Equal (-50, wall.sortingOrder);
	}
}
