/*
 * Switches background music, sound effects and the tutorial prompt on and off from the options
 * window, keeping each choice in a bool flag. The toggle methods flip the live objects and the
 * flags together, and LoadOption later rebuilds the objects from the flags; Start sets all three
 * flags to true first.
 */
using UnityEngine;

public class OptionSound : MonoBehaviour
{
    public GameObject Bgm;
    public GameObject SFx;
    public GameObject[] Sfx_Other;
    public GameObject TutoWin;
    public GameObject TutoWinSound;

    public GameObject BgmFalse;
    public GameObject sfxFalse;
    public GameObject TutoAble;

    public UILabel Music;
    public UILabel SFX;

    public GameObject[] SfxList;

    public bool BgmSave;
    public bool SfxSave;
    public bool TutoSave;

    private void Start()
    {
        TutoSave = true;
        BgmSave = true;
        SfxSave = true;
    }

    public void MusicOnOff()
    {
        if (Bgm.activeSelf == true)
        {
            Bgm.SetActive(false);
            BgmFalse.SetActive(true);
            // Index 214 of the Button_Lo strings is the label shown while a sound is off, 213
            // while it is on.
            Music.text = GetComponent<Button_Lo>().Localstring[214];
            BgmSave = false;
        }
        else
        {
            Bgm.SetActive(true);
            BgmFalse.SetActive(false);
            Music.text = GetComponent<Button_Lo>().Localstring[213];
            BgmSave = true;
        }
    }

    public void SFXOnOff()
    {
        // Every object in SfxList is turned off on each call, in both directions; only Sfx_Other
        // follows the new on or off state.
        for (var i = 0; i != (SfxList.Length); i++)
        {
            SfxList[i].SetActive(false);
        }
        if (SFx.activeSelf == true)
        {
            for(var i = 0; i != (Sfx_Other.Length); i++)
            {
                Sfx_Other[i].SetActive(false);
            }
            SFx.SetActive(false);
            sfxFalse.SetActive(true);
            SFX.text = GetComponent<Button_Lo>().Localstring[214];
            SfxSave = false;
        }
        else
        {
            for (var i = 0; i != (Sfx_Other.Length); i++)
            {
                Sfx_Other[i].SetActive(true);
            }
            SFx.SetActive(true);
            sfxFalse.SetActive(false);
            SFX.text = GetComponent<Button_Lo>().Localstring[213];
            SfxSave = true;
        }
    }
    public void TutoOff()
    {
        // TutoSave is the opposite of TutoAble's active state: hiding TutoAble records true.
        if(TutoAble.activeSelf==true)
        {
            TutoAble.SetActive(false);
            TutoSave = true;
        }
        else
        {
            TutoAble.SetActive(true);
            TutoSave = false;
        }
    }
    
    public void LoadOption()
    {
        if(BgmSave)
        {
            Bgm.SetActive(true);
            BgmFalse.SetActive(false);
            Music.text = GetComponent<Button_Lo>().Localstring[213];
            BgmSave = true;
        }
        else
        {
            Bgm.SetActive(false);
            BgmFalse.SetActive(true);
            Music.text = GetComponent<Button_Lo>().Localstring[214];
            BgmSave = false;
        }
        // Unlike the off branch, turning effects on here leaves SfxList as it is.
        if (SfxSave)
        {
            for (var i = 0; i != (Sfx_Other.Length); i++)
            {
                Sfx_Other[i].SetActive(true);
            }
            SFx.SetActive(true);
            sfxFalse.SetActive(false);
            SFX.text = GetComponent<Button_Lo>().Localstring[213];
            SfxSave = true;
        }
        else
        {
            for (var i = 0; i != (SfxList.Length); i++)
            {
                SfxList[i].SetActive(false);
            }
            for (var i = 0; i != (Sfx_Other.Length); i++)
            {
                Sfx_Other[i].SetActive(false);
            }
            SFx.SetActive(false);
            sfxFalse.SetActive(true);
            SFX.text = GetComponent<Button_Lo>().Localstring[214];
            SfxSave = false;
        }
        // A true TutoSave opens the tutorial window and plays its sound each time LoadOption runs.
        if (TutoSave)
        {
            TutoAble.SetActive(false);
            TutoWin.SetActive(true);
            TutoWinSound.GetComponent<UiaSound>().UiSound();

        }
        else
        {
            TutoAble.SetActive(true);
        }

    }
}
