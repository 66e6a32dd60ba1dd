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

	private void MousePoint(Vector3 pos, bool isScreenPoint)
	{
		if (!mainscript.StopControl && GameEvent.Instance.GameStatus == GameState.Playing)
		{
			Vector3 aimPoint = (isScreenPoint ? Camera.main.ScreenToWorldPoint(pos) : pos) - Vector3.back * 10f;
			// With isScreenPoint true the cannon is projected to screen space to match a screen point;
			// otherwise pos must share the cannon's local space.
			Vector2 cannonPoint = isScreenPoint ? Camera.main.WorldToScreenPoint(base.transform.localPosition) : base.transform.localPosition;
			Vector2 direction = new Vector2(pos.x - cannonPoint.x, pos.y - cannonPoint.y);
			// A direction of (1, 1) gives 45 degrees.
			float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
			// Rotation is skipped while the aimed point sits at or below lowerLineAngle.
			if (aimPoint.y > mainscript.Instance.lowerLineAngle)
			{
				base.transform.rotation = Quaternion.Euler(0f, 0f, angle);
			}
		}
	}

	private void GetDistance()
	{
		position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f);
		position = Camera.main.ScreenToWorldPoint(position);
		float scale = Vector2.Distance(StartPos, position) / 2f;
		base.transform.localScale = new Vector3(scale, 1f, 0f);
	}

	public void SetFinalScale(Vector3 pos)
	{
		MousePoint(pos, false);
		float scale = Vector2.Distance(StartPos, pos) / 2f;
		base.transform.localScale = new Vector3(scale, 1f, 0f);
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
