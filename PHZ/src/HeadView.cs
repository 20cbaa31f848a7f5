/*
 * An avatar button that loads a user's head image from its URL and, when clicked, toggles a popup
 * with that user's nickname, id and IP. SetUser chooses the user and whether clicks open the
 * popup. A new image load starts only when a different user object is given.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;


namespace PHZ
{
	public class HeadView:GButton
	{
		private GLoader _png_head;
		private User _user;
		private bool _onclick;
		public HeadView()
		{
		}

		public override void ConstructFromXML (XML cxml)
		{
			base.ConstructFromXML (cxml);
			GComponent _mask = this.GetChild("head_mask").asCom;
			_png_head = _mask.GetChild("png_head").asLoader;

			onClick.Add (() => {
				// Clicks do nothing when SetUser disabled them or when no user is set.
				if(!_onclick || _user == null)
				{
					return;
				}
				if(_pop_headinfo == null)
				{
					_pop_headinfo = UIPackage.CreateObject("Common","Pop_headinfo").asCom;
				}
				_pop_headinfo.GetChild("tex_nickname").asTextField.text = GameApplication.Instance.LeftStr(_user.Nickname,10,8);
				_pop_headinfo.GetChild("tex_id").asTextField.text = _user.Id.ToString();
				_pop_headinfo.GetChild("tex_ip").asTextField.text = _user.HostIp;
				GRoot.inst.TogglePopup(_pop_headinfo,this);
			});
		}
		/// <summary>
		/// The popup is static, so one instance is shared by every HeadView and refilled with the
		/// clicked head's user each time it opens.
		/// </summary>
		private static GComponent _pop_headinfo;

		public void SetUser (User user,bool onclick=true)
		{
			_onclick = onclick;
			if (user == null) {
				_user = null;
				return;
			}
			// This is a reference comparison: passing the same object again starts no reload. A
			// null user clears _user but leaves the old texture showing.
			if (_user != user) {
				_user = user;
				HeadLoad.LoadHead(user.HeadUrl,
					(Texture tex) => {
						// A failed load, or one for a user no longer shown, leaves the current image in
						// place.
						if (tex == null || _user != user) {
							return;
						}
						_png_head.texture = new NTexture (tex);
					});
			}
		}
		public override void Dispose ()
		{
			base.Dispose ();
		}
	}
}
