/*
 * A PropertyAttribute that stores tooltip text for editor code to read.
 */
using UnityEngine;

public class PropertyTips : PropertyAttribute {
	public string EditorTooltip;

	public PropertyTips( string EditorTooltip ) {
		this.EditorTooltip = EditorTooltip;
	}
}
