/*
 * Adds Unity Image fill settings to Ability, plus a fill amount that only subclasses can set.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomFillAbility : Ability {
	[Header("Custom Fill", order = 10)]
	public Sprite		FillSprite;
	public Image.FillMethod	FillMethod;
	public int		FillOrigin;
	public Color		FillColor;

	public CustomFillAbility() {}

	public float		CustomFillAmount { get; protected set; }
}
