/*
 * Manages the right-side menu. It builds a chosen list (MenuList) and an available list
 * (UnChoiceList) from GlobalData, and keeps the user's order in Options.CustomRightFuncList, saved
 * through fundBiz.SaveOptions. From construction on it listens on GlobalEventCenter and rebuilds
 * the menu on a menu query, login, complex-support completion and logout. On login and
 * complex-support completion it first adds or removes code "300" according to SupportSubscribe.
 * Remove, reorder and restore update the saved list first and then the view. A tap raises
 * SWITCH_FUNCTION_CONTROLLER, with extra parameters for some codes.
 */
using System;
using weldavan.quarelio.fund.core.entity;
using System.Collections.Generic;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.controller
{
	public class RightZoneController : MenuController<IRightZoneView>
	{
		public bool closevisible;
		public bool IsLongpressed;
		
		public RightZoneController ()
		{
			UiData = new UIData();
			// Sees only events raised on GlobalEventCenter, which ControllerBase.GlobalNotifyEvent
			// uses when no IGlobalEventNotify is registered.
			GlobalEventCenter.Instance.GlobalEvent += new System.Action<object, GlobalEventArgs>(this.HandleGlobalEvent);
		}
		
		public UIData UiData {get;private set;}
		
		public override String FuncCode {
			// This code is sent in this controller's close and switch events.
			get{return "2";}
		}
		
		private void HandleGlobalEvent (object sender, GlobalEventArgs arg)
		{
			if(arg.EventType == GlobalEventType.GLOBAL_EVENT_QUERY_MENU){
				this.PrepareUiData();
			}else if(arg.EventType==GlobalEventType.USER_LOGIN_SUCC || arg.EventType==GlobalEventType.GLOBALEVENT_SUPPORT_COMPLEX_FINISHED){
				// With subscription on, "300" is put at the front if it is missing and the list is
				// not empty; an empty list is left for PrepareUiData to fill. With subscription
				// off, every "300" is removed, scanning backwards so that RemoveAt skips nothing.
				// Example: ["300","28"] becomes ["28"] and is saved. Options are saved only when
				// something changed, but the menu is rebuilt in every case.
				bool changed = false;
				if(GlobalData.Instance.SupportSubscribe) {
					bool hasSubscribe = false;
					for(int i= GlobalData.Instance.Options.CustomRightFuncList.Count-1;i>=0;i--)
					{
						if(GlobalData.Instance.Options.CustomRightFuncList[i] == "300")
						{
							hasSubscribe = true;
							break;
						}
					}
				 	if(!hasSubscribe && GlobalData.Instance.Options.CustomRightFuncList.Count > 0)
					{
						GlobalData.Instance.Options.CustomRightFuncList.Insert(0, "300");
						changed = true;
					}
				}else{
					for(int i= GlobalData.Instance.Options.CustomRightFuncList.Count-1;i>=0;i--)
					{
						if(GlobalData.Instance.Options.CustomRightFuncList[i] == "300")
						{
							GlobalData.Instance.Options.CustomRightFuncList.RemoveAt(i);
							changed = true;
						}
					}
				}
				
				if(changed){
					this.fundBiz.SaveOptions();
				}
				this.PrepareUiData();
			}else if(arg.EventType==GlobalEventType.USER_LOGOUT){
				// Logout ends long-press delete mode, hides the delete controls and rebuilds the
				// menu without login-only items.
				IsLongpressed=false;
				if(this.HomeView!=null) this.HomeView.HiddenDelete();
				this.PrepareUiData();
			}
		}

		public override void Start (bool animated)
		{
			base.Start (animated);
		}
		
		public void Add(int index)
		{
			// The index is ignored; the view decides what to add.
			this.HomeView.Add();
		}
		
		public event Action<int> Remove;
		public void RemoveMenu(int index)
		{
			// The item is read by index before it is removed. Its code leaves the saved list and
			// is saved, then the item moves from MenuList to UnChoiceList, and only then are the
			// view and the Remove subscribers told.
			GlobalData.Instance.Options.CustomRightFuncList.Remove(UiData.MenuList[index].FuncCode);
			this.fundBiz.SaveOptions();
			UiData.UnChoiceList.Add(UiData.MenuList[index]);
			UiData.MenuList.Remove(UiData.MenuList[index]);
			this.HomeView.Remove(index);
			Remove(index);
		}
		
		public void Changeindex(int index,String fundcode)
		{
			// Removes the code before inserting it, so index refers to positions after removal.
			// Example: ["a","b","c"] with "a" moved to 2 gives ["b","c","a"].
			GlobalData.Instance.Options.CustomRightFuncList.Remove(fundcode);
			GlobalData.Instance.Options.CustomRightFuncList.Insert(index, fundcode);
			this.fundBiz.SaveOptions();
		}
		
		public void UserClickedMenu(int menuIndex)
		{
			MenuController<IRightZoneView>.UiMenuItem item = UiData.MenuList[menuIndex];
			if (item.NeedLogin && !GlobalData.Instance.HasLogin)
			{
				// Only the "确定" answer raises USER_LOGIN_REQUIRE; cancelling does nothing.
				ShowDialog("提示信息","请登录","确定","取消",delegate(String obj) {
					if (obj=="确定") {
						GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventType.USER_LOGIN_REQUIRE));
					}
				});
			}else{
				// Only Style 1 items react to a tap.
				if (item.Style==1) {
					if (!String.IsNullOrEmpty(item.FuncCode)) {
						// Code "28" and HISTORY_APPLICATION both open with TradeRecordController
						// parameters, the latter starting on segment 1. MY_ASSERT_DETAIL gets
						// TitleType 0, OPTIONAL_FUND_LIST gets group 0, and every other code gets
						// no parameters.
						if (item.FuncCode=="28") {
							TradeRecordController.OtherParams param = new TradeRecordController.OtherParams();
							param.EnterView="rightZoon";
							param.Functioncode=item.FuncCode;
							GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, item.FuncCode,param));
						}else if(item.FuncCode==ClientFunction.HISTORY_APPLICATION)
						{
							TradeRecordController.OtherParams param = new TradeRecordController.OtherParams();
							param.InitSegmentType=1;
							param.Functioncode =ClientFunction.HISTORY_APPLICATION;
							param.EnterView="rightZoon";
							GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, item.FuncCode,param));
						}else if(item.FuncCode==ClientFunction.MY_ASSERT_DETAIL){
							MyAssetDetailController.OtherParams otherParams=new MyAssetDetailController.OtherParams();
							otherParams.TitleType=0;
							GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER,ClientFunction.MY_ASSERT_DETAIL, otherParams));
						}else if(item.FuncCode==ClientFunction.OPTIONAL_FUND_LIST){
							OptionalFundController.OtherParams optionalParams=new OptionalFundController.OtherParams();
							optionalParams.GroupIndex=0;
							GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, ClientFunction.OPTIONAL_FUND_LIST,optionalParams));
						}
						else{
							GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, item.FuncCode));
						}
					}else{
						// An empty FuncCode shows a "not implemented" dialog, and then a second
						// dialog showing the text of the button that was pressed.
						ShowDialog("提示信息","该功能暂未实现","确定","取消",delegate(String obj) {
							ShowDialog("提示信息",obj,null);
						});
					}
				}
			}
		}
		
		/// <summary>
		/// 初始化右区菜单的数据
		/// </summary>
		private void PrepareUiData(){
			// With an empty saved list, the fixed menu items that can be shown are added, skipping
			// "300" without subscription, and their codes are recorded and saved as the new order.
			// Otherwise the saved codes are looked up in SupportFuncDict in their saved order.
			// Fixed items are created with false as the last argument and all others with true.
			// UnChoiceList gets the supported items whose codes are not saved. Both paths skip
			// login-only items while logged out.
			UiData.Clear();
			
			if(GlobalData.Instance.Options.CustomRightFuncList.Count==0){
				foreach(ClientFunction item in GlobalData.Instance.RightMenuFixedList){
					if (!item.NeedLogin || GlobalData.Instance.HasLogin){
						if(!GlobalData.Instance.SupportSubscribe && item.FuncCode=="300")continue;
						UiData.MenuList.Add(new UiMenuItem(item.FuncCode, item.FuncName, item.Icon, String.Empty, item.NeedLogin,false));
						GlobalData.Instance.Options.CustomRightFuncList.Add(item.FuncCode);
					}
				}
				foreach(ClientFunction item in GlobalData.Instance.RightSupportMenuList){
					if (!item.NeedLogin || GlobalData.Instance.HasLogin){
						UiData.UnChoiceList.Add (new UiMenuItem(item.FuncCode, item.FuncName, item.Icon, String.Empty, item.NeedLogin, true));
					}
				}
				this.fundBiz.SaveOptions();
			}else{
				foreach (String funcCode in GlobalData.Instance.Options.CustomRightFuncList) {
					ClientFunction clFunction = GlobalData.Instance.SupportFuncDict[funcCode];
					if (!clFunction.NeedLogin || GlobalData.Instance.HasLogin)
					{
						if(GlobalData.Instance.RightMenuFixedList.Contains(clFunction))
						{
							UiData.MenuList.Add(new UiMenuItem(clFunction.FuncCode, clFunction.FuncName, clFunction.Icon, String.Empty, clFunction.NeedLogin,false));
						}else{
							UiData.MenuList.Add(new UiMenuItem(clFunction.FuncCode, clFunction.FuncName, clFunction.Icon, String.Empty, clFunction.NeedLogin,true));
						}
					}
				}
				foreach(ClientFunction item in GlobalData.Instance.RightSupportMenuList)
				{
					if (!item.NeedLogin || GlobalData.Instance.HasLogin)
					{
						if (!GlobalData.Instance.Options.CustomRightFuncList.Contains(item.FuncCode)) {
							UiData.UnChoiceList.Add(new UiMenuItem(item.FuncCode, item.FuncName, item.Icon,String.Empty, item.NeedLogin,true));
						}
					}
				}
			}
			if(this.HomeView!=null) this.HomeView.RefreshUI();
		}
		
		public event Action RefreshTableview;
		public void RestoreMenu(){
			// Clearing and saving the list makes PrepareUiData take the default path, which saves
			// the default list again. RefreshTableview then notifies its subscribers.
			GlobalData.Instance.Options.CustomRightFuncList.Clear();
			this.fundBiz.SaveOptions();
			
			PrepareUiData();
			this.RefreshTableview();
		}
		
		/// <summary>
		/// Adds nothing to MenuUIData.
		/// </summary>
		public class UIData : MenuController<IRightZoneView>.MenuUIData{
			public UIData () : base()
			{
			}
		}
	}
}
