/*
 * Two single-member enums, Music and Sound, each holding only tone, value 0.
 */
using UnityEngine;

public enum Music
{
	tone
}

public enum Sound
{
	tone
}
