/*
 * Builds the currency redemption form for the controller as a vertical stack of row views, one per
 * entry in UiData.CellList, and wires each row's clicks and text changes back to the controller.
 * InitContent is the central routine: it clears the layout and rebuilds every row through the
 * adapter's CreateCell, then attaches handlers by CellIdentity. InitAmountInput adds input
 * cleanup, amount parsing and the expand and collapse animation of the ChineseShare row to the
 * amount field. childViewDict is shared state that lets these handlers find other rows. The
 * controller calls back through methods such as ShowWaitTime, RefreshCard and ClearConfirmAction.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Android.Text;
using Android.Graphics;
using Android.Views.Animations;

namespace weldavan.quarelio.fund.android.ui
{
	public class CurrencyRedeemFragment : BaseChildFragment, ICurrencyRedeemView
	{
		private LinearLayout lineListView;
		
		/// <summary>
		/// Maps each cell identity to its row view for the current build. The amount input handlers
		/// look up the ChineseShare and ConfirmButton rows here, so a missing entry throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();
		
		private ListViewAdapter adapter;
		
		public TextView Capital;
		
		/// <summary>
		/// Set by InitAmountInput when a ShareInput row is built; clicks on other rows clear its
		/// focus.
		/// </summary>
		private EditText moneyInput;

		public Button SMSCodeBtn;
		
		public Button RefreshBtn;
		
		public TextView SPDBLabel;

		public EditText SMSCodeTextField;

		public EditText SPDBTextField;

		public bool ChineseLastShow { get; set;}
		
		#region 常用属性
	
		public override int FragmentLayoutId {
			get { return Resource.Layout.currency_redeem_content; }
		}
		
		/// <summary>
		/// Casts the base controller, so this fragment only works with a CurrencyRedeemController
		/// attached.
		/// </summary>
		public CurrencyRedeemController Controller {
			get {
				return (CurrencyRedeemController)base.Controller;
			}
		}
		
		public CurrencyRedeemController.UIData UiData {
			get {
				return Controller.UiData;
			}
		}

		/// <summary>
		/// Chooses which confirm handler InitContent attaches: true gives the after-SMS confirm,
		/// false the before-SMS confirm.
		/// </summary>
		public bool IsNewAction {
			get;set;
		}

		#endregion

		public void InitPage()	{
		}
		
		/// <summary>
		/// The UI change is posted to the main thread so the controller's countdown can call this
		/// from another thread. The button stays disabled while Controller.running is true and is
		/// enabled again with the final title.
		/// </summary>
		public void ShowWaitTime(string title)
		{
			this.RunInMainThread(() => {
				this.SMSCodeBtn.Text = title;
				if (this.Controller.running) {
					this.SMSCodeBtn.Enabled = false;
				} else {
					this.SMSCodeBtn.Enabled = true;
				}
			});
		}
		
		/// <summary>
		/// Switches the confirm button to the after-SMS step by setting the flag before rebuilding,
		/// because InitContent reads IsNewAction when it attaches the click handler.
		/// </summary>
		public void ClearConfirmAction() {
			this.IsNewAction = true;
			InitContent();
		}

		public void RefreshCard() {
			SPDBLabel.Text = UiData.LastFour;
		}
		
		public View view {
			get;
			set;
		}
		
		public void HiddenKeyboard()
		{
			MainActivity.Instance.HideSoftInput();
		}

		/// <summary>
		/// Each access creates a new result fragment that shares this fragment's Owner.
		/// FundSelectView below uses this fragment itself as Owner instead.
		/// </summary>
		public ISimpleTradeResultView SimpleResultView {
			get {
				return new SimpleTradeResultFragment () { Owner = this.Owner };
			}
		}
		
		/// <summary>
		/// Resets the confirm mode to before-SMS and the row cache, then creates the adapter before
		/// the first build. InitContent returns early while the adapter is null.
		/// </summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);
			this.IsNewAction = false;
			this.childViewDict.Clear();
			this.lineListView = view.FindViewById<LinearLayout>(Resource.Id.currency_redeem_tabdetail_Line_List_View);
			
			this.adapter = new ListViewAdapter(base.Activity, this);
			this.InnerRefreshUI();
		}
		
		private void InitContent()
		{
			if (this.adapter == null)
			{
				return;
			}
			
			// Because the cache is cleared here, each row is built fresh on each pass. A view is
			// reused only when the same identity appears twice in CellList, and that second
			// occurrence is not added to the layout again.
			this.childViewDict.Clear();
			this.lineListView.RemoveAllViews();

			for (int i = 0; i < UiData.CellList.Count; i++)
			{
				var cellItem = UiData.CellList[i];
				View convertView = null;
				
				bool isChildViewNew = true;
				if (this.childViewDict.ContainsKey(cellItem.Identity))
				{
					convertView = this.childViewDict[cellItem.Identity];
					isChildViewNew = false;
				}
				
				convertView = this.adapter.CreateCell(cellItem, convertView);
				
				if (isChildViewNew) {
					this.childViewDict.Add(cellItem.Identity, convertView);
					this.lineListView.AddView(convertView);
				
					BaseListViewAdapter.SimpleViewHolder viewHolder = convertView.Tag as BaseListViewAdapter.SimpleViewHolder;
					viewHolder.RowIndex = i;
					
					// The handler reads the row index from the view's tag when the click happens
					// and checks it against the current CellList before use.
					convertView.Click += delegate(object sender, EventArgs e) {
						BaseListViewAdapter.SimpleViewHolder holder = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;
						if (holder.RowIndex >= 0 && holder.RowIndex < UiData.CellList.Count)
						{
							var curCellItem = UiData.CellList[holder.RowIndex];
							// Tapping any row other than the amount input takes focus from the
							// amount field and hides the keyboard.
							if (curCellItem.Identity != CellIdentity.ShareInput) {
								this.moneyInput.ClearFocus();
								this.HideKeyboard();
							}
							// The amount input, its Chinese numeral row and the confirm row handle
							// their own input, so only other rows are forwarded to the controller
							// as menu clicks.
							if (curCellItem.Identity != CellIdentity.ShareInput && curCellItem.Identity != CellIdentity.ChineseShare && curCellItem.Identity != CellIdentity.ConfirmButton)
							{ 
								Controller.UserClickMenu(holder.RowIndex);
							}
						}
					};
					
					///买入份额或金额输入框
					if (cellItem.Identity == CellIdentity.ShareInput) {
						if(cellItem.Identity == CellIdentity.ShareInput)
						{
							BaseListViewAdapter.SimpleSelectCellViewHolder holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
							holder.Refresh.Visibility = ViewStates.Visible;
							holder.Refresh.Text = cellItem.Text1;
							holder.Name.Visibility = ViewStates.Gone;
							holder.Input.Gravity = GravityFlags.Left;
							holder.Input.Gravity = GravityFlags.CenterVertical;
							// The refresh button on the amount row asks the controller to redeem
							// the whole holding.
							holder.Refresh.Click += delegate(object sender, EventArgs e) {
								Controller.RedeemAll();
							};
							
							this.InitAmountInput(cellItem, convertView);
						}
					}
					///确认按钮
					else if (cellItem.Identity == CellIdentity.ConfirmButton){
						BaseListViewAdapter.SimpleConfirmBtnViewHolder holder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
						if (this.IsNewAction) {
							holder.ConfirmBtn.Click += delegate(object sender, EventArgs e) {
								Controller.UserClickConfirmAfterSMD ();
							};
						} else {
							holder.ConfirmBtn.Click += delegate(object sender, EventArgs e) {
								Controller.UserClickConfirmBeforSMD ();
							};
						}

						// The redemption rule link is shown only when the controller's input has
						// FastRedemptionFlag exactly "1".
						if (Controller.FundCurrencyRedeemInput.FastRedemptionFlag == "1") {
							holder.RedeemRuleLayout.Visibility = ViewStates.Visible;
						} else {
							holder.RedeemRuleLayout.Visibility = ViewStates.Gone;
						}

						holder.RedeemRuleLayout.Click += delegate(object sender, EventArgs e) {
							Controller.GoToShowTradeTreatyURL();
						};
					}
					///短信验证码
					else if (cellItem.Identity == CellIdentity.SMSCode){
						BaseListViewAdapter.SimpleSelectCellViewHolder holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
						this.SMSCodeTextField = holder.Input;
						this.SMSCodeBtn = holder.Refresh;
						
						// Clears the typed code before a new code is requested.
						holder.Refresh.Click += delegate {
							this.SMSCodeTextField.Text = string.Empty;
							Controller.SendDynamicPasswd();
						};
						
						this.SMSCodeTextField.Text = UiData.SMSCode;
						// While the countdown runs, the button keeps the countdown text set by
						// ShowWaitTime instead of the cell's label.
						if (!this.Controller.running) {
							this.SMSCodeBtn.Text = cellItem.Text3;
						}
						// UiData keeps only text that passes CheckSMSNum, so an invalid edit
						// leaves the last accepted code in place.
						this.SMSCodeTextField.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {		
							if (Controller.CheckSMSNum(this.SMSCodeTextField.Text))
							{
								Controller.UiData.SMSCode = this.SMSCodeTextField.Text;
							}
						};
					}
					///刷新尾号
					else if (cellItem.Identity == CellIdentity.RefreshCardNum){
						BaseListViewAdapter.SimpleSelectCellViewHolder holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
						this.SPDBLabel = holder.Name;
						this.RefreshBtn = holder.Refresh;
						
						holder.Refresh.Click += delegate
						{
							Controller.UserRefreshNum();
						};
						this.SPDBLabel.Text = UiData.LastFour;
					}
					///输入银行卡号
					else if (cellItem.Identity == CellIdentity.InputSPDBCardNum){
						BaseListViewAdapter.SimpleSelectCellViewHolder holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
						this.SPDBTextField = holder.Input;
						
						this.SPDBTextField.Text = UiData.SPDBCardNum;
						// As with the SMS code, only values accepted by CheckSPDBNum are copied
						// into UiData.
						this.SPDBTextField.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {		
							if (Controller.CheckSPDBNum(this.SPDBTextField.Text))
							{
								Controller.UiData.SPDBCardNum = this.SPDBTextField.Text;
							}
						};
					}
				}

				// These styling and visibility steps run for every row on every pass, not only for
				// new rows. Rows whose identity value is 0 get a light grey background.
				if ((int)cellItem.Identity == 0) {
					convertView.SetBackgroundColor(Color.Rgb(247,247,247));
				} else if (cellItem.Identity == CellIdentity.Icon && this.IsAdded) {
					BaseListViewAdapter.SimpleSelectCellViewHolder holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)convertView.Tag;
					// The drawable is looked up by name from "bank_" plus Text2 of the first cell,
					// whichever row is the icon. It is applied only while the fragment is
					// attached, because Resources needs an activity.
					int iconResourceId = Resources.GetIdentifier("bank_" + UiData.CellList[0].Text2, "drawable", "cn.com.quarelio.fund.acts");
					holder.BankIcon.SetBackgroundResource(iconResourceId);
				}
				if (cellItem.IsShow) {
					convertView.Visibility = ViewStates.Visible;
				} else {
					convertView.Visibility = ViewStates.Gone;
				}
			}
		}

		/// <summary>
		/// Takes the amount EditText from the row's holder. Every edit to it is normalised, stored
		/// as RedemptionAmount and mirrored in Chinese numerals in the ChineseShare row.
		/// </summary>
		private void InitAmountInput (CellItem cellItem,View convertView){
			BaseListViewAdapter.SimpleSelectCellViewHolder holder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
			this.moneyInput = holder.Input;
			holder.Input.AfterTextChanged += (object sender, AfterTextChangedEventArgs e) => {  
				//将自动填充的第一个0去掉 
				log.Debug(holder.Input.Text);
				// Text set while the field is unfocused, such as a value filled by the controller,
				// is not normalised or stored.
				if (!holder.Input.IsFocused)
				{
					return;
				}
				Java.Lang.String insertString = new   Java.Lang.String("0");
				String beforeEdit = e.Editable.ToString();
				// A leading decimal point gets a zero in front, so ".5" becomes "0.5".
				if (beforeEdit.StartsWith("."))
				{
					e.Editable.Insert (0,insertString,0,1);
					beforeEdit = e.Editable.ToString();
				}
				// Drops one leading zero and returns. The edit fires this handler again, so "007"
				// becomes "07" and then "7", while "0.5" is kept.
				if (beforeEdit.StartsWith("0") && beforeEdit.Length >= 2 && !beforeEdit.StartsWith("0."))
				{
					e.Editable.Delete(0, 1);
					return;
				}
				// Keeps at most two decimals: for "1.234" the point is at 1 and three digits
				// follow it, so Delete(4, 5) removes the "4" and leaves "1.23".
				if (beforeEdit.IndexOf(".") > 0)
				{
					var indexOfPoint = beforeEdit.IndexOf(".");
					if (beforeEdit.Length - indexOfPoint -1 > 2)
					{
						e.Editable.Delete(indexOfPoint + 3, indexOfPoint + 4);
					}
				}
				
				String backValue = e.Editable.ToString();
				try {
					// A parse failure or a missing ChineseShare row is logged and swallowed,
					// leaving the previous RedemptionAmount unchanged.
					BaseListViewAdapter.SimpleTipCellViewHolder chineseViewHolder = (BaseListViewAdapter.SimpleTipCellViewHolder)this.childViewDict[CellIdentity.ChineseShare].Tag;
					
					if (!string.IsNullOrEmpty(backValue))
					{
						var value = double.Parse(backValue);
						Controller.FundCurrencyRedeemInput.RedemptionAmount = value;
						if (chineseViewHolder != null)
						{
							chineseViewHolder.TextView2.Text = FundBiz.ConvertToChineseNum(value);
						}
					} else
					{
						Controller.FundCurrencyRedeemInput.RedemptionAmount = 0;
						if (chineseViewHolder != null)
						{
							chineseViewHolder.TextView2.Text = string.Empty;
						}
					}
				} catch (Exception e1) {
					log.Error(e1.Message, e1);
				}
			};
			// When the field gains focus, the ChineseShare row fades in and the confirm row slides
			// down, once per expansion. When it loses focus while empty, both animate back.
			holder.Input.FocusChange += (object sender, View.FocusChangeEventArgs e) => {
				EditText editText = sender as EditText;
				log.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + editText.IsFocused);
				if (editText.IsFocused)
				{
					if (!this.UiData.ChineseShareExpanded)
					{
						this.UiData.ChineseShareExpanded = true;
						View chineseView = this.childViewDict[CellIdentity.ChineseShare];
						View confiomView = this.childViewDict[CellIdentity.ConfirmButton];
						if (chineseView != null)
						{		
							chineseView.Visibility = ViewStates.Visible;	
							
							Animation alphaShow = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.alpha_show_chinese_share);							
							chineseView.StartAnimation(alphaShow);
							
							Animation translateDown = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.translate_down);							
							confiomView.StartAnimation(translateDown);
						}
					}
				} else {
					// Collapses only when the field is empty, so an entered amount keeps its
					// Chinese numeral row visible.
					if (editText.Text == string.Empty && this.UiData.ChineseShareExpanded)
					{
						View chineseView = this.childViewDict[CellIdentity.ChineseShare];
						View confiomView = this.childViewDict[CellIdentity.ConfirmButton];
						if (chineseView != null)
						{
							this.UiData.ChineseShareExpanded = false;

							Animation alphaHide = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.alpha_hide_chinese_share);							
							Animation translateUp = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.translate_up);	
							// The row is hidden only after the fade ends, so the animation remains
							// visible while it runs.
							alphaHide.AnimationEnd += (object sender1, Animation.AnimationEndEventArgs e1) => {
								chineseView.ClearAnimation();
								chineseView.Visibility = ViewStates.Gone;
							};
							translateUp.AnimationEnd += (object sender1, Animation.AnimationEndEventArgs e1) => {
								confiomView.ClearAnimation();
							};
							chineseView.StartAnimation(alphaHide);
							confiomView.StartAnimation(translateUp);
						}
					}
				}
			};

			// Leaves editor actions unhandled so the default keyboard behaviour still applies; the
			// action id is only logged.
			holder.Input.EditorAction += (object sender, TextView.EditorActionEventArgs e) => {
				e.Handled = false;
				log.Debug("EditorAction=" + e.ActionId);
			};
		}

		/// <summary>
		/// Every refresh is a full rebuild of the rows through InitContent.
		/// </summary>
		protected override void InnerRefreshUI()
		{
			this.InitContent();
			return;
		}

		private void HideKeyboard()
		{
			MainActivity.Instance.HideSoftInput();
		}

		public IFundSelectView FundSelectView {
			get {
				return new FundSelectFragment () {  Owner = this  };
			}
		}

		public ISimplePasswordInputView SimplePasswordInputView {
			get {
				return new SimplePassWordInputFragment () {  Owner = this.Owner  };
			}
		}

		public IDcoumentFileView DocumentFileView {
			get {
				return new DocumentFileFragment() {  Owner = Owner  };
			}
		}

		public void ClearFocus() {
		}

		/// <summary>
		/// The fragment builds its rows itself through the inherited CreateCell. These list
		/// overrides report no items, and GetView returns the given view unchanged.
		/// </summary>
		public class ListViewAdapter : BaseListViewAdapter
		{
		
			public ListViewAdapter(Context context, CurrencyRedeemFragment viewController)
				: base(context)
			{
			}
			
			public override Java.Lang.Object GetItem(int position) {
				return position;
			}
			
			public override long GetItemId(int position) {
				return position;
			}
			
			public override View GetView(int position, View convertView, ViewGroup parent) {
				return convertView;
			}
			
			public override int Count {
				get { return 0; }
			}	

		}
	}
}
