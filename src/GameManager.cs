using UnityEngine;

/// <summary>
/// The game's manager; the tracker turns it off behind the completion screen and on for the next level.
/// </summary>
public class GameManager : MonoBehaviour {

}
