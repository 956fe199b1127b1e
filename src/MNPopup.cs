/*
 * Holds a popup's title and message, and inherits event dispatching from EventDispatcher.
 */
using UnionAssets.FLE;
using UnityEngine;

public class MNPopup : EventDispatcher
{
	public string title;

	public string message;
}
