/*
 * By default, each reported game state is only printed, but the static delegate can be reassigned.
 */
using UnityEngine;

public class EventRelay {

    public enum GameState { LeveFailed }

    public static System.Action<GameState, MonoBehaviour> eventRelay = (state, sender) => MonoBehaviour.print(state);
}
