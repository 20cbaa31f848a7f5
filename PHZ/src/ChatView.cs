/*
 * A chat popup with two tabs: a voice tab of preset phrase buttons and a smile tab of emoji
 * buttons, plus a free-text input with a send button. OnInit builds the content pane once and
 * wires the tab switching, emoji and send buttons. OnShown refills the eleven phrase buttons every
 * time the window opens, because their text and payload depend on the current game type and
 * language. Every send calls the game controller's SendInteraction with the player's own seat, a
 * kind number (0 for typed text, 1 for a phrase, 3 for an emoji) and a payload, then hides the
 * window.
 */
using FairyGUI;

namespace PHZ
{
    public class ChatView:Window
    {
        private GameController _gamectr;
        private GButton _btnVoice;
        private GButton _btnSmile;
        private GComponent _voice;
        private GComponent _smile;
        public ChatView()
        {
            
        }

        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Game", "Chat").asCom;
            modal = false;
            contentPane.SetXY(352, 262);
            _btnVoice = contentPane.GetChild("btnVoice").asButton;
            _btnSmile = contentPane.GetChild("btnSmile").asButton;
            _voice = contentPane.GetChild("voice").asCom;
            _smile = contentPane.GetChild("smile").asCom;
            // The voice tab starts selected, and the two click handlers below keep button
            // selection and panel visibility paired the same way.
            _btnVoice.selected = true;
            _btnSmile.selected = false;
            _voice.visible = true;
            _smile.visible = false;
            _btnVoice.onClick.Add(() =>
            {
                _btnVoice.selected = true;
                _btnSmile.selected = false;
                _voice.visible = true;
                _smile.visible = false;
            });
            _btnSmile.onClick.Add(() =>
            {
                _btnVoice.selected = false;
                _btnSmile.selected = true;
                _voice.visible = false;
                _smile.visible = true;
            });
            contentPane.GetChild("btnClose").onClick.Add(Hide);
            _gamectr = ControllerManager.GetController<GameController>();
            // Each emoji button's name is sent as the payload, so these child names are also the
            // values the receiving side gets.
            string[] sms = new string[] { "happy", "cry", "tears", "cool", "angry", "surprise" };
            // The bound of 6 matches the array length; adding a name means changing both.
            for (int i = 0; i < 6; i++)
            {
                GButton btn = contentPane.GetChild("smile").asCom.GetChild(sms[i]).asButton;
                btn.onClick.Add((sender) =>
                {
                    _gamectr.SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, 3, btn.name);
                    Hide();
                });
            }
            GButton btnsend = contentPane.GetChild("btnSend").asButton;
            btnsend.onClick.Add((sender) => {
                string content = contentPane.GetChild("InputTxt").asTextInput.text;
                // Empty input is ignored and the window stays open; whitespace-only text is still
                // sent.
                if(content.Length == 0)
                {
                    return;
                }
                _gamectr.SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, 0, content);
                contentPane.GetChild("InputTxt").asTextInput.text = string.Empty;
                Hide();
            });
        }

        protected override void OnShown()
        {
            base.OnShown();
            string[] ME_MSG = new string[] { "不好意思我又胡噶哒", "哦噶地恩又掉线哒", "再不出牌天又亮噶哒呢", "不好意思又赢噶哒", "出门采哒狗死摆手气古缩", "不好意思拉家伙电话", "都是古歪我也歪啊几看来" };
            string[] MSG = new string[] { "你太牛了", "哈哈，手气真好", "快点出牌啊", "今天真高兴", "这个吃得好", "你放炮我不胡", "你家里是开银行的吧", "不好意思，我有事要先走一步了", "你的牌打得太好了", "大家好，很高兴见到各位", "怎么又断线啦，网络怎么这么差呀" };
            // The "rrl" prefix is used only for WanHuZi with language 1, the same condition that
            // selects ME_MSG below.
            string languageType = ControllerManager.GType == GameType.WanHuZi && GameApplication.Instance.Language == 1 ? "rrl" : string.Empty;
            // Buttons btnVoice1 to btnVoice11 take MSG[i-1]. In the alternate language mode, only
            // the first seven are shown because ME_MSG has seven entries, and the rest are hidden.
            for (int i = 1; i <= 11; i++)
            {
                GButton voicebtn = contentPane.GetChild("voice").asCom.GetChild("btnVoice" + i).asButton;
                if (ControllerManager.GType == GameType.WanHuZi && GameApplication.Instance.Language == 1)
                {
                    if(i<=ME_MSG.Length)
                    {
                        voicebtn.visible = true;
                        voicebtn.text = ME_MSG[i - 1];
                    }
                    else
                    {
                        voicebtn.visible = false;
                    }
                }
                else
                {
                    voicebtn.visible = true;
                    voicebtn.text = MSG[i - 1];
                }
                // OnShown runs on every show, so the old handler is cleared first; otherwise each
                // opening would stack another handler and one click would send several times.
                voicebtn.onClick.Clear();
                voicebtn.onClick.Add((sender) =>
                {
                    GObject btn = (GObject)sender.sender;
                    // The payload is prefix + language + sex + "/fix_msg_" + the name after its
                    // first 8 characters. For example, btnVoice3 in WanHuZi with language 1 and
                    // sex 1 gives "rrl11/fix_msg_3", and with language 0 and sex 2 gives
                    // "02/fix_msg_3".
                    _gamectr.SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, 1,languageType+GameApplication.Instance.Language+DataManager.SelfUser.Sex+"/fix_msg_"+btn.name.Substring(8,btn.name.Length-8));
                    Hide();
                });
            }
        }
    }
}
