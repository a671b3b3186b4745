public class UIWidget : UnityEngine.MonoBehaviour {}
public class UILabel : UIWidget {}
public class UISprite : UIWidget {}
public class UITexture : UIWidget {}
public class UIPanel : UnityEngine.MonoBehaviour {}
public class UISlider : UnityEngine.MonoBehaviour {}
public class UIToggle : UnityEngine.MonoBehaviour {}
public class UICenterOnChild : UnityEngine.MonoBehaviour {}
public class UITweener : UnityEngine.MonoBehaviour {}
public class TweenScale : UITweener {}
public class TweenAlpha : UITweener {}
public class TweenPosition : UITweener {}
public class TweenRotation : UITweener {}
public class TweenColor : UITweener {}
public class iTween {}
public class ZemControoller : UnityEngine.MonoBehaviour {}
// scratch: delete when ZemControoller is written
