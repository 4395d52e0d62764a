using UnityEngine;

public static class KJMath
{
	/// <summary>
	/// Sets the transform's x, keeping y and z. A Transform is a Component too.
	/// </summary>
	public static void SetX(Component component , float x)
	{
		Transform t = component.transform;
		t.position = new Vector3(x , t.position.y , t.position.z);
	}
}
