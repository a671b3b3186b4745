/*
 * Shows the save-deletion notice in the device's system language, read from
 * Application.systemLanguage. Twelve languages have their own case, and every language without one
 * gets the English text through default.
 */
using UnityEngine;

public class Local_Save_Massege : MonoBehaviour {
    public UILabel Save_Massege_Label;
    private void Start() {

        // The language is checked only in Start, so a language change while the scene runs does
        // not update the label.
        switch (Application.systemLanguage) {
            case SystemLanguage.English:
                Save_Massege_Label.text = "All saved files will be deleted if you delete the game.";
                break;
            case SystemLanguage.Korean:
                Save_Massege_Label.text = "게임을 지우면 저장 파일도 함께 삭제 됩니다.";
                break;

            // Simplified and Traditional Chinese are separate enum values, so each needs its own
            // case. A device that reports plain Chinese falls through to the English default.
            case SystemLanguage.ChineseSimplified:
                Save_Massege_Label.text = "删除游戏的话储存的文件也被删除。";
                break;

            case SystemLanguage.ChineseTraditional:
                Save_Massege_Label.text = "刪除遊戲的話儲存的文件也被刪除。";
                break;

            case SystemLanguage.Japanese:
                Save_Massege_Label.text = "ゲームを落とすと、保存ファイルも一緒に削除されます。";
                break;
            case SystemLanguage.Thai:
                Save_Massege_Label.text = "ไฟล์ที่บันทึกไว้ทั้งหมดจะถูกลบหากคุณลบเกม";
                break;
            case SystemLanguage.Vietnamese:
                Save_Massege_Label.text = "Tất cả các tệp tin đã lưu sẽ bị xóa nếu bạn xóa trò chơi.";
                break;

            case SystemLanguage.Russian:
                Save_Massege_Label.text = "Если Вы удалите игру, файл сохранения также будет удален.";
                break;

            case SystemLanguage.Spanish:
                Save_Massege_Label.text = "Al desinstalar el juego se borrarán los datos guardados.";
                break;

            case SystemLanguage.Indonesian:
                Save_Massege_Label.text = "Data akan terhapus bila game di hapus.";
                break;

            // German and Portuguese have cases but use the English text, the same result default
            // would give.
            case SystemLanguage.German:
                Save_Massege_Label.text = "All saved files will be deleted if you delete the game.";
                break;

            case SystemLanguage.Portuguese:
                Save_Massege_Label.text = "All saved files will be deleted if you delete the game.";
                break;



            default:
                Save_Massege_Label.text = "All saved files will be deleted if you delete the game.";
                break;

        }
    }
}
