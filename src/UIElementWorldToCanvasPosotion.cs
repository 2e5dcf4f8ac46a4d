/*
 * Pins this UI element over a world object each frame by converting its offset position to
 * viewport coordinates and using them as both anchors.
 */
using UnityEngine;

public class UIElementWorldToCanvasPosotion : MonoBehaviour
{
    public GameObject Target;
    public float OffsetX;
    public float OffsetY;

    public RectTransform RectTransform;

	// Use this for initialization
	void Start ()
	{
	    RectTransform = GetComponent<RectTransform>();
	}
	
	// Update is called once per frame
	void Update ()
	{
	    if (Target == null)
	    {
	        Debug.Log(name + ": Target is null");
	        return;
	    }

	    // The Vector2 drops z, so the point is projected at z zero.
	    Vector2 worldPos = Target.transform.position;
	    worldPos.x += OffsetX;
	    worldPos.y += OffsetY;
	    // Viewport coordinates run from 0 to 1 across the main camera's view, which matches the
	    // anchor range.
	    Vector2 canvasPos = Camera.main.WorldToViewportPoint(worldPos);
	    RectTransform.anchorMin = canvasPos;
	    RectTransform.anchorMax = canvasPos;
	}
}
