/*
 * Handles the two gacha buttons: the coin draw, which needs 5 zem, and the sun draw, which needs
 * 30. Each start handler either runs a free tutorial draw or checks the balance, then restarts the
 * gacha voice and music, slides the card in and saves; the matching _End handler is where zem is
 * subtracted or tutorial progress marked. Without enough zem the handlers play a refusal voice,
 * fade in a message and switch on the shop toggle.
 */
using UnityEngine;

public class OnClickGacha : MonoBehaviour
{
    public GameObject CheerBGM;
    public GameObject ItemBGM;
    public GameObject Tuto;
    public GameObject collider_1;
    public GameObject GaChaStartVoice;
    public GameObject CantVoice;
    public GameObject GaChaStartbgm;
    public GameObject Bgm;
    public GameObject GachaCard;
    public GameObject GachaCard_1;
    public GameObject Messege_1;
    public GameObject Messege_2;
    public GameObject click;
    public GameObject Eff;
    public GameObject toggle;

    public void OnClickGachaCoin()
    {
        Eff.SetActive(true);
        // A visible Item_3 step means the tutorial draw: it runs only while ItemGacha is 0, costs
        // nothing and does nothing once ItemGacha is set.
        if (Tuto.GetComponent<TuTotialManager>().Item_3.activeSelf)
        {
            if (Tuto.GetComponent<TuTotialManager>().ItemGacha == 0)
            {
                // collider_1 is switched on for the draw; ColliderFalse, DisableCollider or the
                // sun refusal path in OnClickGachaSun_End turn it off again.
                collider_1.SetActive(true);


                CheerBGM.SetActive(false);
                ItemBGM.SetActive(false);
                Bgm.SetActive(false);
                // Turning each sound object off and on again restarts it even when it was already
                // active, so a repeated draw replays the voice and music from the beginning.
                GaChaStartVoice.SetActive(false);
                GaChaStartVoice.SetActive(true);
                GaChaStartbgm.SetActive(false);
                GaChaStartbgm.SetActive(true);

                GachaCard.GetComponent<TweenPosition>().ResetToBeginning();
                GachaCard.GetComponent<TweenPosition>().PlayForward();

                click.GetComponent<SaveSystemIT>().SaveIT();

            }
        }
        else
        {
            Messege_1.SetActive(false);
            // Only the balance is checked here; zem stays unchanged until OnClickGachaCoin_End
            // subtracts 5.
            if (click.GetComponent<ZemControoller>().zem >= 5)
            {
                collider_1.SetActive(true);

                CheerBGM.SetActive(false);
                ItemBGM.SetActive(false);
                Bgm.SetActive(false);
                GaChaStartVoice.SetActive(false);
                GaChaStartVoice.SetActive(true);
                GaChaStartbgm.SetActive(false);
                GaChaStartbgm.SetActive(true);

                click.GetComponent<ZemControoller>().Update_Zam();

                GachaCard.GetComponent<TweenPosition>().ResetToBeginning();
                GachaCard.GetComponent<TweenPosition>().PlayForward();

                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {
                CantVoice.SetActive(false);
                CantVoice.SetActive(true);
                Messege_1.SetActive(true);
                Messege_1.GetComponent<TweenAlpha>().ResetToBeginning();
                Messege_1.GetComponent<TweenAlpha>().PlayForward();
                // Set(true, true) switches the shop toggle on and notifies its listeners, then
                // SetShopOn is called on the same object.
                toggle.GetComponent<UIToggle>().Set(true,true);
                toggle.GetComponent<SetShop>().SetShopOn();
            }
        }
    }

    public void OnClickGachaCoin_End()
    {
        Eff.SetActive(true);
        // This branch is chosen by Item_ing_Bool, not by Item_3 as in the start handler; once
        // ItemGacha is 1, later calls on this branch change nothing and charge nothing.
        if (Tuto.GetComponent<TuTotialManager>().Item_ing_Bool)
        {
            if (Tuto.GetComponent<TuTotialManager>().ItemGacha == 0)
            {
                Tuto.GetComponent<TuTotialManager>().ItemGacha = 1;
                click.GetComponent<SaveSystemIT>().SaveIT();
            }
        }
        else
        {
            Messege_1.SetActive(false);
            if (click.GetComponent<ZemControoller>().zem >= 5)
            {
                // With zem at 12 this leaves 7; the check above keeps the balance from going below
                // zero.
                click.GetComponent<ZemControoller>().zem -= 5;

                click.GetComponent<ZemControoller>().Update_Zam();
                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {
                CantVoice.SetActive(false);
                CantVoice.SetActive(true);
                Messege_1.SetActive(true);
                Messege_1.GetComponent<TweenAlpha>().ResetToBeginning();
                Messege_1.GetComponent<TweenAlpha>().PlayForward();
                toggle.GetComponent<UIToggle>().Set(true, true);
                toggle.GetComponent<SetShop>().SetShopOn();
            }
        }
    }

    public void OnClickGachaSun()
    {
        Eff.SetActive(true);
        if (Tuto.GetComponent<TuTotialManager>().GaCha_3.activeSelf)
        {
            if (Tuto.GetComponent<TuTotialManager>().SuperGacha == 0)
            {
                collider_1.SetActive(true);


                CheerBGM.SetActive(false);
                ItemBGM.SetActive(false);
                Bgm.SetActive(false);
                GaChaStartVoice.SetActive(false);
                GaChaStartVoice.SetActive(true);
                GaChaStartbgm.SetActive(false);
                GaChaStartbgm.SetActive(true);

                GachaCard_1.GetComponent<TweenPosition>().ResetToBeginning();
                GachaCard_1.GetComponent<TweenPosition>().PlayForward();

                // UpUp_Menu is called on each sun path that acts, here and in the _End handler,
                // including the refusal path.
                click.GetComponent<PopupMenu>().UpUp_Menu();

                click.GetComponent<SaveSystemIT>().SaveIT();

            }
        }
        else
        {
            if (click.GetComponent<ZemControoller>().zem >= 30)
            {
                collider_1.SetActive(true);


                CheerBGM.SetActive(false);
                ItemBGM.SetActive(false);
                Bgm.SetActive(false);
                GaChaStartVoice.SetActive(false);
                GaChaStartVoice.SetActive(true);
                GaChaStartbgm.SetActive(false);
                GaChaStartbgm.SetActive(true);

                click.GetComponent<ZemControoller>().Update_Zam();

                GachaCard_1.GetComponent<TweenPosition>().ResetToBeginning();
                GachaCard_1.GetComponent<TweenPosition>().PlayForward();

                click.GetComponent<PopupMenu>().UpUp_Menu();

                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {
                CantVoice.SetActive(false);
                CantVoice.SetActive(true);
                Messege_1.SetActive(true);
                Messege_1.GetComponent<TweenAlpha>().ResetToBeginning();
                Messege_1.GetComponent<TweenAlpha>().PlayForward();
                toggle.GetComponent<UIToggle>().Set(true, true);
                click.GetComponent<PopupMenu>().UpUp_Menu();
                toggle.GetComponent<SetShop>().SetShopOn();
            }
        }
    }

    public void OnClickGachaSun_End()
    {
        Eff.SetActive(true);
        if (Tuto.GetComponent<TuTotialManager>().GaCha_ing_bool)
        {
            // The flag is cleared before the SuperGacha check, so the tutorial branch is taken
            // once per setting of GaCha_ing_bool and the next call goes to the paid branch.
            Tuto.GetComponent<TuTotialManager>().GaCha_ing_bool = false;
            if (Tuto.GetComponent<TuTotialManager>().SuperGacha == 0)
            {
                Tuto.GetComponent<TuTotialManager>().SuperGacha = 1;
                click.GetComponent<SaveSystemIT>().SaveIT();

                click.GetComponent<PopupMenu>().UpUp_Menu();
            }
        }
        else
        {
            if (click.GetComponent<ZemControoller>().zem >= 30)
            {
                // With zem at 45 this leaves 15.
                click.GetComponent<ZemControoller>().zem -= 30;
                click.GetComponent<ZemControoller>().Update_Zam();
                click.GetComponent<SaveSystemIT>().SaveIT();
                click.GetComponent<PopupMenu>().UpUp_Menu();
            }
            else
            {
                toggle.GetComponent<UIToggle>().Set(true,true);
                toggle.GetComponent<SetShop>().SetShopOn();
                click.GetComponent<PopupMenu>().UpUp_Menu();
                // Only this refusal path turns collider_1 off itself; the other paths leave that
                // to ColliderFalse or DisableCollider.
                collider_1.SetActive(false);
            }
        }
    }

    /// <summary>
    /// ColliderFalse and DisableCollider do the same thing.
    /// </summary>
    public void ColliderFalse()
    {
        collider_1.SetActive(false);
    }
    public void DisAbleMesege()
    {
        Messege_1.SetActive(false);
    }
    public void DisableCollider()
    {
        collider_1.SetActive(false);
    }
}
