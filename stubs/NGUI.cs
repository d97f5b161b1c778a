// Stand-in for the NGUI widget library: the widgets hold what they show (alpha, text, sprite name,
// sprite), and TweenScale really scales its transform. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha = 1f;
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
}

/// <summary>Scales its transform from `from` to `to` over duration seconds, then holds `to`.</summary>
public class TweenScale : MonoBehaviour
{
    public Vector3 from, to;
    public float duration = 1f;
    float elapsed;

    void Update()
    {
        elapsed += Time.deltaTime;
        float share = duration <= 0f ? 1f : System.Math.Min(1f, elapsed / duration);
        transform.localScale = from + (to - from) * share;
    }
}
