// Stand-in for NGUI's widgets (UIWidget, UILabel, UISprite, UITexture, UIPanel, UISlider, UIToggle,
// UICenterOnChild): nothing is drawn; each widget keeps the values the scripts set and read.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha = 1f;
    public Color color = Color.white;
}

public class UILabel : UIWidget
{
    public string text = "";
    public int fontSize = 20;
}

public class UISprite : UIWidget
{
    public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
}

public class UIPanel : MonoBehaviour
{
    public float alpha = 1f;
    public Vector2 clipOffset;
}

public class UISlider : MonoBehaviour
{
    float mValue;

    /// <summary>The slider's position, kept between 0 and 1.</summary>
    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }
}

public class UIToggle : MonoBehaviour
{
    public bool value;

    /// <summary>Sets the toggle's state; notify is whether NGUI would tell its listeners.</summary>
    public void Set(bool state, bool notify)
    {
        value = state;
    }
}

/// <summary>Centres a child of a scroll view: records it and moves the panel's clip offset onto it.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public GameObject centeredObject;

    public void CenterOn(Transform target)
    {
        centeredObject = target == null ? null : target.gameObject;
        UIPanel panel = GetComponentInParent<UIPanel>();
        if (target != null && panel != null)
        {
            Vector3 offset = target.position - panel.transform.position;
            panel.clipOffset = new Vector2(offset.x, offset.y);
        }
    }
}
