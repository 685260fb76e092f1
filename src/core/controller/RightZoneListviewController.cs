/*
 * Controller for a quick-selection list: it consumes gestures, refreshes its view when fund
 * options change, and moves a picked entry from the unchosen list into the menu and the saved
 * custom function list.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity;

using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.controller
{
	public class RightZoneListviewController : BaseController<IRightZoneListView>
	{
		public RightZoneListviewController ()
		{

		}

		public event Action<int> Add;

		public RightZoneController.UIData UiData { get; set;}

		public override string FuncCode{ get { return "12"; } }
		public override string Title{ get { return "快捷选择";} }
		#region implement

		public override void OnGestureEvent(GlobalEventGestureArgs e)
		{
			e.Handled = true;
		}

		#endregion



		public override void Start (bool animated)
		{
			base.Start (animated);
			// From here on, each UpdateFundOpetions global event refreshes the view while one is
			// attached.
			GlobalEventCenter.Instance.GlobalEvent += HandleGlobalEvent;
		}


		void HandleGlobalEvent (object sender, GlobalEventArgs arg)
		{
			if(arg.EventType == (int)EProtocolListEventType.UpdateFundOpetions && HomeView != null)
			{
				HomeView.RefreshUI();
			}
		}

		public void  Remove(int index){
			this.HomeView.Remove ();
		}

		public void UserClickedMenu(int menuIndex)
		{
			// Inserts ahead of the last two saved codes, e.g. at index 3 of five, so at least two
			// must exist; the item is read here before its removal below.
			GlobalData.Instance.Options.CustomRightFuncList.Insert(GlobalData.Instance.Options.CustomRightFuncList.Count - 2, UiData.UnChoiceList[menuIndex].FuncCode);
			this.fundBiz.SaveOptions();
			// Places the item just before the menu's last entry.
			this.UiData.MenuList.Insert(this.UiData.MenuList.Count - 1, this.UiData.UnChoiceList[menuIndex]);
			this.UiData.UnChoiceList.Remove(this.UiData.UnChoiceList[menuIndex]);
			this.HomeView.CloseUI ();
			this.HomeView.Addmenu ();
			this.Add.Invoke (menuIndex);
		}

		public void Close(bool animated)
		{
			this.HomeView.CloseUI (animated);
		}
		public override void OnTitleLeftButtonClicked (object sender, EventArgs e)
		{
		
			this.Close();
		}

	}
}
