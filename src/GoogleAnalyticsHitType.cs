/*
 * Eight hit kinds; implicit values run from PAGEVIEW 0 to TIMING 7.
 */
using UnityEngine;

public enum GoogleAnalyticsHitType
{
	PAGEVIEW,
	APPVIEW,
	EVENT,
	TRANSACTION,
	ITEM,
	SOCIAL,
	EXCEPTION,
	TIMING
}
