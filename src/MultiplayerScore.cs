/*
 * Holds one player's name and kill ratio as a plain data pair.
 */
using UnityEngine;

public class MultiplayerScore {

    public string fixedPlayerName;
    public float fixedKillRatio;

}
