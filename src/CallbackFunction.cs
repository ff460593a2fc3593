/*
 * Parameterless delegate returning nothing, used here for result box button actions.
 */
using UnityEngine;

public delegate void CallbackFunction();
