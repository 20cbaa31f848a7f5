/*
 * Sends a login request built from the locally stored user and copies the server's reply back into
 * that same user. If the reply names a game still in progress, it rejoins that game before calling
 * back. The second callback argument tells the caller whether it is now inside a room: null means
 * no.
 */
using System;
using Proto;

namespace PHZ
{
    public class LoginController : BaseController
    {
        public void Login(Action<MessageResponse, Action> callback)
        {
            // The same User object is read for the request and then updated from the reply.
            User user = DataManager.SelfUser;
            // (int)GType indexes a four-entry array: 0 sends PHZ, 1 and 2 both send WHZ, 3 sends
            // LHQ. Any other value throws IndexOutOfRangeException.
            var request = new C2SLogin { unionid = user.Unionid, nickname = user.Nickname, headimgurl = user.HeadUrl, sex = user.Sex, city = user.City, gameType = new[] { gameType.PHZ, gameType.WHZ, gameType.WHZ, gameType.LHQ }[(int)ControllerManager.GType] };
            _client.Send((int)MessageCode.Login, Util.Serialize(request), response =>
            {
                // On a nonzero return code the user is left unchanged and the callback gets the
                // raw response with a null action.
                if (response.ReturnCode != (int)ErrorCode.Success)
                {
                    callback(response, null);
                    return;
                }
                // Field-by-field copy; server values overwrite the nickname, head URL and sex that
                // were just sent.
                S2CLogin login = Util.Deserialize<S2CLogin>(response.MessageData.Data);
                user.Id = login.id;
                user.Nickname = login.nickname;
                user.HeadUrl = login.headimgurl;
                user.Sex = login.sex;
                user.HostIp = login.ip;
                user.Cardnum = login.card;
                user.Tipmsg = login.tipmsg;
                user.GameState = login.game;
                // A game value of 0 or below means there is no room to rejoin, so login ends here
                // with a null action.
                if (login.game <= 0)
                {
                    callback(response, null);
                    return;
                }
                // The game number is passed as the room id string; for example, game 123456
                // rejoins room "123456".
                ControllerManager.GetController<BoddyController>().JoinRoom(login.game.ToString(), (joined, gameAction) =>
                {
                    bool back = joined.ReturnCode == (int)ErrorCode.Success;
                    // After a successful rejoin the callback gets the join response and an action
                    // that is never null (an empty delegate stands in). After a failed rejoin it
                    // gets the original login response and null, as if there were no game.
                    callback(back ? joined : response, back ? gameAction ?? delegate { } : null);
                });
            });
        }
    }
}
