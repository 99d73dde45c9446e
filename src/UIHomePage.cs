/*
 * Runs the home menu. Start caches child transforms by name, so it must run before any other
 * method. The dev-log and warehouse panels each move by two SpringPosition components, with index
 * 0 enabled to show and index 1 to hide, and each has its own bool flag. Opening either panel
 * hides the home buttons, and closing it brings them back. startGame swaps the whole menu for the
 * game object.
 */
using UnityEngine;

public class UIHomePage : MonoBehaviour
{
    public Transform version; //游戏版本
    Transform devlog; //游戏日志
    bool devlogShow = false;
    Transform warehouse; //游戏仓库
    bool warehouseShow = false;
    Transform homePage; //首页
    Transform btn_home; //行进
    Transform btn_mode; //模式
    Transform music; //音乐
    Transform game;

    void Start()
    {
        Screen.showCursor = true;
        Screen.lockCursor = false;

        // FindChild returns null for a missing name, and the later calls on that field would then
        // throw.
        devlog = this.transform.FindChild("devlog");
        warehouse = this.transform.FindChild("list");
        homePage = this.transform.FindChild("home");
        btn_home = homePage.transform.FindChild("btn_home");
        btn_mode = homePage.transform.FindChild("btn_mode");
        music = this.transform.FindChild("music");
        game = this.transform.FindChild("game");
    }

    void openUrl()
    {
        Application.OpenURL("http://www.4399.com/flash/46672_2.htm");
    }

    /*
        false 则隐藏
        true 则显示
        btn_home|btn_mode
    */
    void setBtnActive(bool show)
    {
        btn_home.gameObject.SetActive(show);
        btn_mode.gameObject.SetActive(show);
    }

    //选择模式
    void selectMode()
    {
        // This expects at least two springs on btn_home and one on btn_mode. It only enables them
        // and never turns them off.
        var posHome = btn_home.GetComponents<SpringPosition>();
        posHome[1].enabled = true;
        var posMode = btn_mode.GetComponents<SpringPosition>();
        posMode[0].enabled = true;
    }

    //开始游戏
    void startGame()
    {
        game.gameObject.SetActive(true);
        homePage.gameObject.SetActive(false);
        devlog.gameObject.SetActive(false);
        warehouse.gameObject.SetActive(false);
        music.gameObject.SetActive(false);

        // version is public and set from outside, and it must carry a GUIText component.
        version.guiText.text = "版本 1.0 by rennevio";
    }

    //显示游戏日志
    void showDevLog()
    {
        var devlogPos = devlog.GetComponents<SpringPosition>();
        // Exactly one of the two springs is left enabled, so they never pull against each other.
        if (devlogShow)
        {
            setBtnActive(true);
            devlogPos[0].enabled = false;
            devlogPos[1].enabled = true;
            devlogShow = false;
        }
        else
        {
            // This cannot loop back, because showWarehouse only calls showDevLog when devlogShow
            // is true, and it is still false here.
            if (warehouseShow) showWarehouse();
            setBtnActive(false);
            devlogShow = true;
            devlogPos[1].enabled = false;
            devlogPos[0].enabled = true;
        }
    }

    //游戏仓库
    void showWarehouse()
    {
        // Same two-spring toggle as the dev-log panel, with its own flag; opening one panel closes
        // the other first.
        var warehousePos = warehouse.GetComponents<SpringPosition>();
        if (warehouseShow)
        {
            setBtnActive(true);
            warehousePos[0].enabled = false;
            warehousePos[1].enabled = true;
            warehouseShow = false;
        }
        else
        {
            if (devlogShow) showDevLog();
            setBtnActive(false);
            warehouseShow = true;
            warehousePos[1].enabled = false;
            warehousePos[0].enabled = true;
        }
    }

    void Update()
    {

    }
}
