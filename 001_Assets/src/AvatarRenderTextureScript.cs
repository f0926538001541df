using UnityEngine;

/// <summary>
/// Shows a model in the interface through a render texture: the model stands under this object at
/// the given place with its clip, and goes away on Dispose.
/// </summary>
public class AvatarRenderTextureScript : MonoBehaviour
{
	private GameObject mRole;

	public AnimationClip Clip;

	/// <summary>
	/// Name of the render texture the model is drawn to.
	/// </summary>
	public string TextureName;

	/// <summary>
	/// Puts role under this object at pos (x, y, z, when given) with clip; a role shown before is
	/// replaced.
	/// </summary>
	public void ShowDialogRole(GameObject role, AnimationClip clip, string textureName, float[] pos)
	{
		if (mRole != null && mRole != role)
		{
			Destroy(mRole);
		}
		mRole = role;
		Clip = clip;
		TextureName = textureName;
		role.transform.parent = transform;
		if (pos != null && pos.Length >= 3)
		{
			role.transform.localPosition = new Vector3(pos[0], pos[1], pos[2]);
		}
		role.SetActive(true);
	}

	/// <summary>
	/// Removes the model shown and this script.
	/// </summary>
	public void Dispose()
	{
		if (mRole != null)
		{
			Destroy(mRole);
			mRole = null;
		}
		Destroy(this);
	}
}
