/*
 * Holds the game status, published through a static Instance that Awake sets.
 */
using UnityEngine;

public enum GameState
{
	Playing
}

public class GameEvent : MonoBehaviour
{
	public static GameEvent Instance;

	public GameState GameStatus;

	private void Awake()
	{
		Instance = this;
	}
}
