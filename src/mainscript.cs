/*
 * Shares a control-stop flag and lower line angle; Awake publishes the instance.
 */
using UnityEngine;

public class mainscript : MonoBehaviour
{
	public static mainscript Instance;

	public static bool StopControl;

	public float lowerLineAngle;

	private void Awake()
	{
		Instance = this;
	}
}
