/*
 * Loads a prefab from Resources by folder and file name and returns the sprite on its
 * SpriteRenderer. It returns null when either the prefab or the renderer is missing.
 */
using UnityEngine;
using System.IO;

namespace Views
{
	public static class ResourcesSpriteUtility
	{
		public static Sprite GetSpriteFromResourcesPrefab(string resourcesFolder, string fileName)
		{
			string path = Path.Combine(resourcesFolder, fileName);
			GameObject prefab = Resources.Load<GameObject>(path);
			if (prefab)
			{
				SpriteRenderer renderer = prefab.GetComponent<SpriteRenderer>();
				if (renderer)
				{
					return renderer.sprite;
				}
			}

			return null;
		}
	}
}
