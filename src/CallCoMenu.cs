/*
 * Puts the co menu in focus. It turns the toggle on, centers the menu's scroll on the button, and
 * sets the button's scale tween to loop every 1.1 s.
 */
using UnityEngine;

public class CallCoMenu: MonoBehaviour {

    public GameObject CoToggle;
    public GameObject Cobuton;
    public GameObject CoMenu;

    public void CallCoMenu_Call() {
        CoToggle.GetComponent<UIToggle>().Set(true,true);
        CoMenu.GetComponent<UICenterOnChild>().CenterOn(Cobuton.transform);
        Cobuton.GetComponent<TweenScale>().style = UITweener.Style.Loop;
        Cobuton.GetComponent<TweenScale>().duration = 1.1f;
        Cobuton.GetComponent<TweenScale>().enabled = true;
    }
}
