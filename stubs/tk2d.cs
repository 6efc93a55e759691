// Plain stand-in for 2D Toolkit: keeps what is set instead of drawing it.
using UnityEngine;

public class tk2dSprite : MonoBehaviour {
	public string spriteName;
	public Color color;

	public void SetSprite(string name) => spriteName = name;
}

public class tk2dTextMesh : MonoBehaviour {
	public string text;
}
