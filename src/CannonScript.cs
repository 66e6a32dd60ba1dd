using UnityEngine;

public class CannonScript : MonoBehaviour
{
	private Vector3 StartPos;

	public Vector3 position;

	private ParticleSystem CannonParticles;

	private Animator Anim;

	private void Start()
	{
		StartPos = base.transform.position;
		Input.multiTouchEnabled = false;
		Anim = GetComponent<Animator>();
		CannonParticles = GetComponent<ParticleSystem>();
	}

	private void Update()
	{
		if (Input.GetMouseButton(0))
		{
			MousePoint(Input.mousePosition, true);
		}
	}

	private void MousePoint(Vector3 pos, bool mou)
	{
		if (!mainscript.StopControl && GameEvent.Instance.GameStatus == GameState.Playing)
		{
			Vector3 vector = (mou ? Camera.main.ScreenToWorldPoint(pos) : pos) - Vector3.back * 10f;
			// With mou true the cannon is projected to screen space to match a screen point;
			// otherwise pos must share the cannon's local space.
			Vector2 vector3 = mou ? Camera.main.WorldToScreenPoint(base.transform.localPosition) : base.transform.localPosition;
			Vector2 vector4 = new Vector2(pos.x - vector3.x, pos.y - vector3.y);
			// 57.29578 is 180/π, turning radians to degrees; a direction of (1, 1) gives 45.
			float z = Mathf.Atan2(vector4.y, vector4.x) * 57.29578f;
			// Rotation is skipped while the aimed point sits at or below lowerLineAngle.
			if (vector.y > mainscript.Instance.lowerLineAngle)
			{
				base.transform.rotation = Quaternion.Euler(0f, 0f, z);
			}
		}
	}

	private void GetDistance()
	{
		position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f);
		position = Camera.main.ScreenToWorldPoint(position);
		float num = Vector2.Distance(StartPos, position) / 2f;
		base.transform.localScale = new Vector3(num, 1f, 0f);
	}

	public void SetFinalScale(Vector3 pos)
	{
		MousePoint(pos, false);
		float num = Vector2.Distance(StartPos, pos) / 2f;
		base.transform.localScale = new Vector3(num, 1f, 0f);
	}

	public void PlayShootParticles()
	{
		ShakeCannon();
		Invoke("ShootEffect", 0.1f);
	}

	private void ShootEffect()
	{
		CannonParticles.Play();
	}

	private void ShakeCannon()
	{
		Anim.SetTrigger("Shake");
	}
}
