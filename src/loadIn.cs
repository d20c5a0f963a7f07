/*
 * Replaces the current scene with the scene at the given build index.
 */
using UnityEngine;

public class loadIn : MonoBehaviour
{

	public void LoadScene(int level)
	{
			Application.LoadLevel(level);
	}
}
