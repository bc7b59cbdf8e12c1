/*
 * A popup that walks the user through uploading a dump. InitUpload shows the phone number and an
 * upload button. Clicking upload calls ServerUI.Instance.UploadDump and switches to a waiting view
 * that can be minimized. InitFinshUpload shows the result, with a QR image only on failure. Every
 * close-type button destroys the popup through the shared popManager, keyed by the PopAttribute
 * uid on the same object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SoftException : MonoBehaviour
{
    /// <summary>
    /// These child references stay null until InitGameObject fills them, so one of the public Init
    /// methods must run before any button can be clicked.
    /// </summary>
    private GameObject UploadWait;
    private TextMeshProUGUI Content;
    private TextMeshProUGUI Tip;
    private Image TextBg;
    private Image QRImage;
    private Button Close;
    private Button ConfirmUpload;
    private Button MinPop;
    private Button Confirm;
    

    private string phoneStr;

    // Start is called before the first frame update
    void Start()
    {
 
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    
    // 初始化上传
    public void InitUpload(string phone)
    {
        
        // The lookup has to come first; the SetActive calls below would throw on unassigned
        // fields.
        InitGameObject();
        Close.gameObject.SetActive(false);
        Content.gameObject.SetActive(true);
        UploadWait.gameObject.SetActive(false);//上传
        Tip.gameObject.SetActive(false);//这中间居中提示
        TextBg.gameObject.SetActive(true);//输入框
        ConfirmUpload.gameObject.SetActive(true);//上传按钮
        MinPop.gameObject.SetActive(false);
        Confirm.gameObject.SetActive(false);//确定按钮
        QRImage.gameObject.SetActive(false);
        phoneStr = phone;
        // GetComponentInChildren returns the first TextMeshProUGUI found on TextBg or its
        // descendants, so the phone text goes into that one.
        TextBg.GetComponentInChildren<TextMeshProUGUI>().text = phoneStr;
    }
    // 初始化结果显示
    public void InitFinshUpload(bool isSuccess)
    {
        InitGameObject();
        Close.gameObject.SetActive(true);
        Content.gameObject.SetActive(false);
        UploadWait.gameObject.SetActive(false);//上传
        Tip.gameObject.SetActive(true);//这中间居中提示
        TextBg.gameObject.SetActive(false);//输入框
        ConfirmUpload.gameObject.SetActive(false);//上传按钮
        MinPop.gameObject.SetActive(false);
        Confirm.gameObject.SetActive(true);//确定按钮
        // Success hides the QR image, while failure shows it beside the tip asking the user to
        // scan it for help.
        if (isSuccess)
        {
            Tip.text = "上传完成";
            
            QRImage.gameObject.SetActive(false);
        }
        else
        {
            Tip.text = "上传失败，请尝试扫码联系赛务号，说明【联网问\n" + "题】寻求帮助。";

            QRImage.gameObject.SetActive(true);
        }
    }
    
 

    private void InitGameObject()
    {
        // Transform.Find with a plain name searches direct children only; a missing or renamed
        // child makes the chained call throw.
        UploadWait = base.transform.Find("UploadWait").gameObject;
        Content = base.transform.Find("Content").GetComponent<TextMeshProUGUI>();
        Tip = base.transform.Find("Tip").GetComponent<TextMeshProUGUI>();
        TextBg = base.transform.Find("TextBg").GetComponent<Image>();
        QRImage = base.transform.Find("QRImage").GetComponent<Image>();
        Close = base.transform.Find("Close").GetComponent<Button>();
        ConfirmUpload = base.transform.Find("ConfirmUpload").GetComponent<Button>();
        MinPop = base.transform.Find("MinPop").GetComponent<Button>();
        Confirm = base.transform.Find("Confirm").GetComponent<Button>();

        ConfirmUpload.onClick.AddListener(OnConfirmUpload);
        // MinPop, Confirm and Close all share OnClose, so minimizing also destroys this popup.
        MinPop.onClick.AddListener(OnClose);
        Confirm.onClick.AddListener(OnClose);
        Close.onClick.AddListener(OnClose);
    }

    private void OnConfirmUpload()
    {
        // The upload request is sent before the view switches, and this popup always sends
        // firstUpload.
        ServerUI.Instance.UploadDump(uploadType.firstUpload);
        Tip.text = "正在上传,上传过程中您可以最小化本窗口";
        Close.gameObject.SetActive(false);
        Content.gameObject.SetActive(false);
        UploadWait.gameObject.SetActive(true);//上传//等待上传
        Tip.gameObject.SetActive(true);//这中间居中提示
        TextBg.gameObject.SetActive(false);//输入框
        ConfirmUpload.gameObject.SetActive(false);//上传按钮
        MinPop.gameObject.SetActive(true);
        Confirm.gameObject.SetActive(false);//确定按钮
    }

    private void OnClose()
    {
        PopID popID = transform.GetComponent<PopAttribute>().uid;
       
        // If there is no popManager, or the pop is not visible, nothing happens and the popup
        // stays open.
        if (ServerUI.Instance.popManager!=null)
        {
            if (ServerUI.Instance.popManager.IsVisible(popID))
            {
                ServerUI.Instance.popManager.DestroyPop(popID);
            }
        }
    }
}

public enum GameType
{
    RMUC,
    RMUL3V3,
    RMUL1V1
}

public enum uploadType
{
    firstUpload,
    reUpload
}
