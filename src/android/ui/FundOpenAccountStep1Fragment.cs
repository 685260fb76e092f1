/*
 * Runs the first step of opening a fund account. It binds the form's fields and buttons, passes
 * each focused edit to the FundOpenAccountController, and redraws itself from the controller's
 * UIData. Two panels share the screen: the full form (contentView) and a shorter add form
 * (add_parent). Each time the code has to choose between them, or between their Next and SMS
 * buttons, it checks whether Controller.QueryCustomerInfoOutput is null. When
 * FastOpenAccountInput.IdType is "0", a custom keypad with an X key replaces the system keyboard
 * for the credential field. InitializeComponent binds every view before it calls InitMiddleView,
 * which needs all of them bound.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Views.InputMethods;
	using Android.Widget;
	using Android.OS;
	using weldavan.quarelio.fund.core.controller;
	using System;
	using Android.Content.PM;
	using Android.Graphics.Drawables;
	using Android.Views.Animations;
	using System.Collections.Generic;

	/// <summary>
	/// Also acts as the controller's step-1 view, giving out step-2, document and account fragments
	/// through the properties at the end.
	/// </summary>
	public class FundOpenAccountStep1Fragment : weldavan.quarelio.fund.android.ui.BaseChildFragment, weldavan.quarelio.fund.core.controller.IFundOpenAccountStep1View
	{
		#region variable
		/// <summary>
		/// Fields named edit... belong to the full form and fields named add_ to the add form;
		/// edit_no_sms and add_no_sms are the phone fields shown when no SMS check is needed.
		/// </summary>
		EditText editName;
		EditText editCardNo;
		EditText editClaimsNo;
		EditText edit_no_sms;
		EditText editMobileNo;
		EditText edit_sms;
		EditText add_bankcardnum;
		EditText add_no_sms;
		EditText add_sms;
		EditText add_phonenum;
		Button btnClaimsType;
		Button btnNext;
		Button btnNext2;
		Button sms_btn;
		Button add_sms_btn;
		LinearLayout add_parent;
		LinearLayout contentView;
		LinearLayout sms_parent;
		LinearLayout add_sms_parent;
		RelativeLayout claimsLayout;
		RelativeLayout no_sms_parent;
		RelativeLayout add_no_sms_parent;
		/// <summary>
		/// Clear buttons, each paired with one edit field; a button is shown only while its field
		/// has focus and holds text, and a click empties the field.
		/// </summary>
		Button delete1;
		Button delete2;
		Button delete3;
		Button delete4;
		Button delete5;
		Button delete6;
		/// <summary>
		/// Container of the custom keypad; ShowKeyboard and Hidekeyboard check its Visibility to
		/// decide whether to close it first.
		/// </summary>
		private LinearLayout IDkeyboardLayout;
		Button hiddenKeyboardLayout;
		/// <summary>
		/// Keypad keys bound in InitIDKeyBoard; each one edits editClaimsNo.
		/// </summary>
		Button IDone;
		Button IDtwo;
		Button IDthree;
		Button IDfour;
		Button IDfive;
		Button IDsix;
		Button IDseven;
		Button IDeight;
		Button IDnine;
		Button IDzero;
		Button IDdelet;
		Button IDX;
		/// <summary>
		/// Root layout: tapping it clears focus and hides both keyboards, and Hidekeyboard uses its
		/// WindowToken.
		/// </summary>
		private RelativeLayout parent;
		#endregion

		#region local function

		/// <summary>
		/// Copies the controller's current credential type name onto the selector button.
		/// </summary>
		public void RefreshCredentialsType()
		{
			btnClaimsType.Text = this.Controller.UIData.AccountTypeName;
		}

		public void RefreshBankCard()
		{
			// Returns without touching the hints while the fragment is not added to an activity.
			if (!IsAdded)
				return;
			editCardNo.Hint = "请输入您的" + this.Controller.UIData.BankName + "卡号";
			add_bankcardnum.Hint = "请输入您的" + this.Controller.UIData.BankName + "卡号";
		}

		public weldavan.quarelio.fund.core.controller.FundOpenAccountController Controller
		{
			get
			{
				// Hard cast, so an InvalidCastException is thrown if the base holds another
				// controller type.
				return (weldavan.quarelio.fund.core.controller.FundOpenAccountController)base.Controller;
			}
		}

		public FundOpenAccountController.OpenAccountUIData UiData
		{
			get
			{
				return Controller.UIData;
			}
		}

		public override int FragmentLayoutId
		{
			get { return Resource.Layout.fund_open_account_step_1; }
		}



		/// <summary>
		/// Takes countdown text or the retry label; the retry label makes the SMS button clickable
		/// again, and any other text locks it. For example, a countdown text keeps the button
		/// locked until the retry label arrives.
		/// </summary>
		public void ShowWaitTime(string title)
		{
			// Posted to the UI thread because Android views may only be changed there.
			this.Activity.RunOnUiThread(()=>{
				// Chooses the SMS button of the visible panel, using the same null test as
				// InitMiddleView.
				if(Controller.QueryCustomerInfoOutput==null)
				{
					// Returns if the button has not been bound yet.
					if (sms_btn == null)
						return;
					if (title == "重新获取")
					{
						sms_btn.Clickable = true;
						sms_btn.Text = title;
					}
					else
					{
						sms_btn.Clickable = false;
						sms_btn.Text = title;
					}
				}
				else
				{
					if (add_sms_btn == null)
						return;
					if (title == "重新获取")
					{
						add_sms_btn.Clickable = true;
						add_sms_btn.Text = title;
					}
					else
					{
						add_sms_btn.Clickable = false;
						add_sms_btn.Text = title;
					}
				}

			});
		}

		/// <summary>
		/// The Enabled state and background colour always change together: blue when enabled, grey
		/// when disabled.
		/// </summary>
		public void EnableNext()
		{
			this.btnNext.Enabled = true;
			btnNext.SetBackgroundColor(Android.Graphics.Color.Rgb(44, 166, 224));
		}

		public void DisableNext()
		{
			this.btnNext.Enabled = false;
			btnNext.SetBackgroundColor(Android.Graphics.Color.Rgb(180, 180, 180));
		}

		/// <summary>
		/// The same pair of methods for the add form's Next button.
		/// </summary>
		public void EnableAddNext()
		{
			this.btnNext2.Enabled = true;
			btnNext2.SetBackgroundColor(Android.Graphics.Color.Rgb(44, 166, 224));
		}

		public void DisableAddNext()
		{
			this.btnNext2.Enabled = false;
			btnNext2.SetBackgroundColor(Android.Graphics.Color.Rgb(180, 180, 180));
		}
		#endregion

		#region view layout

		/// <summary>
		/// 视图的委托调用</summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);

			delete1 = view.FindViewById<Button>(Resource.Id.delete1);
			delete1.Visibility = ViewStates.Invisible;
			editName = view.FindViewById<EditText>(Resource.Id.editName);
			hiddenKeyboardLayout = view.FindViewById<Button>(Resource.Id.Button_dismess);
			IDkeyboardLayout = view.FindViewById<LinearLayout>(Resource.Id.kLayout);

			InitIDKeyBoard(view);

			parent = view.FindViewById<RelativeLayout>(Resource.Id.kefu_parent);
			hiddenKeyboardLayout.Visibility = ViewStates.Gone;

			parent.Click += (sender, e) => 
			{ 
				if(parent.FocusedChild!=null)
				   parent.FocusedChild.ClearFocus();
				Hidekeyboard(); 
			};

			delete1.Click += (sender, e) => 
			{ 
				editName.Text = string.Empty; 
			};

			editName.FocusChange += (sender, e) => 
			{ 
				if (editName.HasFocus)
				{
					if(!string.IsNullOrEmpty(editName.Text))
						delete1.Visibility = ViewStates.Visible;
				}
				else
				{
					delete1.Visibility = ViewStates.Invisible;
				}
			};
				
			editName.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputUserName(e.Editable.ToString());

					if (!string.IsNullOrEmpty(editName.Text))
						delete1.Visibility = ViewStates.Visible;
					else
						delete1.Visibility = ViewStates.Invisible;
				}
			};

			editCardNo = view.FindViewById<EditText>(Resource.Id.editCardNo);
			delete2 = view.FindViewById<Button> (Resource.Id.delete2);
			delete2.Visibility = ViewStates.Invisible;
			editCardNo.FocusChange += (sender, e) => 
			{ 
				if (editCardNo.HasFocus)
				{
					if(!string.IsNullOrEmpty(editCardNo.Text))
						delete2.Visibility = ViewStates.Visible;
				}
				else
				{
					delete2.Visibility = ViewStates.Invisible;
				}
				if(e.HasFocus==false && !string.IsNullOrEmpty(editCardNo.Text))
				{
					this.Controller.MatchBankCard();
				}
			};
			delete2.Click += (sender, e) =>
			{ 
				editCardNo.Text = string.Empty; 
			};

			editCardNo.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputBankCardNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(editCardNo.Text))
						delete2.Visibility = ViewStates.Visible;
					else
						delete2.Visibility = ViewStates.Invisible;
				}
			};

			editClaimsNo = view.FindViewById<EditText>(Resource.Id.editClaimsNo);
			delete3 = view.FindViewById<Button> (Resource.Id.delete3);
			delete3.Visibility = ViewStates.Invisible;
			delete3.Click += (sender, e) =>
			{
				editClaimsNo.Text = string.Empty; 
			};

			editClaimsNo.Touch+= (sender, e) => 
			{ 
				editClaimsNo.RequestFocus();

				if (e.Event.Action == MotionEventActions.Up)
				{
					if(Controller.FastOpenAccountInput.IdType!="0")
					{
						editClaimsNo.InputType=global::Android.Text.InputTypes.ClassText;
					}
					else
					{
						var inputType=editClaimsNo.InputType;
						editClaimsNo.InputType=global::Android.Text.InputTypes.Null;
						editClaimsNo.InputType=inputType;
					}

				}
			};

			editClaimsNo.FocusChange+= (sender, e) => 
			{ 
				var text = sender as EditText;
				if(text.HasFocus)
				{
					editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
					if(!string.IsNullOrEmpty(editClaimsNo.Text))
					{
						delete3.Visibility = ViewStates.Visible;
					}

					if (Controller.FastOpenAccountInput.IdType=="0")
					{
						Hidekeyboard();
						ShowIDKeyboard();
					}
					else
					{
						ShowKeyboard();
					}

				}
				else
				{
					if (Controller.FastOpenAccountInput.IdType=="0")
					{
						HiddenIDKeyboard();
					}
					else
					{
						Hidekeyboard();
					}
					delete3.Visibility = ViewStates.Invisible;
				}
			};

			editClaimsNo.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
				    Controller.UserInputAccountCredentialsNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(editClaimsNo.Text))
						delete3.Visibility = ViewStates.Visible;
					else
						delete3.Visibility = ViewStates.Invisible;
				}
			};

			editMobileNo = view.FindViewById<EditText>(Resource.Id.editMobileNo);

			editMobileNo.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputPhoneNum(e.Editable.ToString());
				}
			};

			edit_sms = view.FindViewById<EditText>(Resource.Id.edit_sms);

			edit_sms.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputCaptcha(e.Editable.ToString());
					if(!string.IsNullOrEmpty(Controller.SaveInfo) && e.Editable.ToString().Length==6)
					{
						if(Controller.QueryCustomerInfoOutput==null)
						{
							EnableNext();
						}
						else
						{
							EnableAddNext();
						}
					}
					else
					{
						if(Controller.QueryCustomerInfoOutput==null)
						{
							DisableNext();
						}
						else
						{
							DisableAddNext();
						}
					}

				}
			};

			edit_no_sms = view.FindViewById<EditText>(Resource.Id.edit_no_sms);
			delete4 = view.FindViewById<Button> (Resource.Id.delete4);
			delete4.Visibility = ViewStates.Invisible;
			delete4.Click += (sender, e) => 
			{ 
				edit_no_sms.Text = string.Empty; 
			};
			edit_no_sms.FocusChange += (sender, e) => 
			{ 
				if (edit_no_sms.HasFocus)
				{
					if(!string.IsNullOrEmpty(edit_no_sms.Text))
						delete4.Visibility = ViewStates.Visible;
				}
				else
				{
					delete4.Visibility = ViewStates.Invisible;
				}
			};

			edit_no_sms.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputPhoneNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(edit_no_sms.Text))
						delete4.Visibility = ViewStates.Visible;
					else
						delete4.Visibility = ViewStates.Invisible;
				}
			};

			sms_btn = view.FindViewById<Button>(Resource.Id.sms_btn);
			sms_btn.Click += (sender, e) =>
			{
				Controller.UserClickSMS();
				
			};

			btnClaimsType = view.FindViewById<Button>(Resource.Id.btnClaimsType);
			claimsLayout = view.FindViewById<RelativeLayout> (Resource.Id.claimsLayout);

			btnClaimsType.Touch += (sender1, e1) => 
			{ 
				if(e1.Event.Action==MotionEventActions.Down)
				{
					claimsLayout.SetBackgroundColor(Android.Graphics.Color.Rgb(237, 237, 237));
				}
				else if(e1.Event.Action==MotionEventActions.Up)
				{
					claimsLayout.SetBackgroundColor(Android.Graphics.Color.Rgb(255, 255, 255));
				}
				e1.Handled=false;
			};

			btnClaimsType.Click += (sender, e) =>
			{
				Controller.IsSelect=true;
				add_bankcardnum.ClearFocus();
				editCardNo.ClearFocus();
				if(MainActivity.Instance!=null)
					MainActivity.Instance.HideSoftInput();
				Controller.UserGoToOpenAccountCredentialsTypeSelect();
			};

			btnNext = view.FindViewById<Button>(Resource.Id.btnNext);
			btnNext.Click += (sender, e) =>
			{
				Controller.UserGoToStep2();
			};

			add_bankcardnum = view.FindViewById<EditText>(Resource.Id.add_bankcardnum);
			delete5 = view.FindViewById<Button> (Resource.Id.delete5);
			delete5.Visibility = ViewStates.Invisible;
			delete5.Click += (sender, e) => 
			{ 
				add_bankcardnum.Text = string.Empty; 
			};
			add_bankcardnum.FocusChange += (sender, e) => 
			{ 
				if (add_bankcardnum.HasFocus)
				{
					if(!string.IsNullOrEmpty(add_bankcardnum.Text))
						delete5.Visibility = ViewStates.Visible;
				}
				else
				{
					delete5.Visibility = ViewStates.Invisible;
				}
				if(e.HasFocus==false && !string.IsNullOrEmpty(add_bankcardnum.Text))
				{
					this.Controller.MatchBankCard();
				}
			};

			add_bankcardnum.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputBankCardNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(add_bankcardnum.Text))
						delete5.Visibility = ViewStates.Visible;
					else
						delete5.Visibility = ViewStates.Invisible;
				}
			};
				
			add_phonenum = view.FindViewById<EditText>(Resource.Id.add_phonenum);

			add_phonenum.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputPhoneNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(edit_no_sms.Text))
						delete5.Visibility = ViewStates.Visible;
					else
						delete5.Visibility = ViewStates.Invisible;
				}
			};

			add_sms = view.FindViewById<EditText>(Resource.Id.add_sms);

			add_sms.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputCaptcha(e.Editable.ToString());
					if(!string.IsNullOrEmpty(Controller.SaveInfo) && e.Editable.ToString().Length==6)
					{
						if(Controller.QueryCustomerInfoOutput==null)
						{
							EnableNext();
						}
						else
						{
							EnableAddNext();
						}
					}
					else
					{
						if(Controller.QueryCustomerInfoOutput==null)
						{
							DisableNext();
						}
						else
						{
							DisableAddNext();
						}
					}

				}
			};

			add_no_sms = view.FindViewById<EditText>(Resource.Id.add_no_sms);
			delete6 = view.FindViewById<Button> (Resource.Id.delete6);
			delete6.Visibility = ViewStates.Invisible;
			delete6.Click += (sender, e) => 
			{ 
				add_no_sms.Text = string.Empty; 
			};
			add_no_sms.FocusChange += (sender, e) => 
			{ 
				if (add_no_sms.HasFocus)
				{
					if(!string.IsNullOrEmpty(add_no_sms.Text))
						delete6.Visibility = ViewStates.Visible;
				}
				else
				{
					delete6.Visibility = ViewStates.Invisible;
				}
			};

			add_no_sms.AfterTextChanged += (sender, e) =>
			{
				var text = sender as EditText;
				if (text.IsFocused)
				{
					Controller.UserInputPhoneNum(e.Editable.ToString());
					if (!string.IsNullOrEmpty(add_no_sms.Text))
						delete6.Visibility = ViewStates.Visible;
					else
						delete6.Visibility = ViewStates.Invisible;
				}
			};

			btnNext2 = view.FindViewById<Button>(Resource.Id.btnNext2);
			btnNext2.Click += (sender, e) =>
			{
				add_phonenum.ClearFocus();
				add_bankcardnum.ClearFocus();
				Controller.UserGoToStep2();
			};

			add_sms_btn = view.FindViewById<Button>(Resource.Id.add_sms_btn);
			add_sms_btn.Click += (sender, e) =>
			{
				Controller.UserClickSMS();
			};

			contentView = view.FindViewById<LinearLayout> (Resource.Id.contentView);

			add_parent = view.FindViewById<LinearLayout>(Resource.Id.add_parent);
			sms_parent = view.FindViewById<LinearLayout>(Resource.Id.sms_parent);
			no_sms_parent = view.FindViewById<RelativeLayout> (Resource.Id.no_sms_parent);
			add_sms_parent = view.FindViewById<LinearLayout>(Resource.Id.add_sms_parent);
			add_no_sms_parent = view.FindViewById<RelativeLayout> (Resource.Id.add_no_sms_parent);

			InitMiddleView();

			Controller.IsSelect=false;
		}

		/// <summary>
		/// Closes the custom keypad first so the two keyboards are not shown together.
		/// ToggleSoftInput toggles, so calling it while the system keyboard is already open can
		/// close it.
		/// </summary>
		void ShowKeyboard()
		{
			if(IDkeyboardLayout.Visibility==ViewStates.Visible)
			{
				HiddenIDKeyboard();
			}

			var systemService = InputMethodManager.FromContext(Activity);
			systemService.ToggleSoftInput(0, HideSoftInputFlags.NotAlways);
		}

		/// <summary>
		/// Closes the custom keypad if it is showing, then hides the system keyboard for the window
		/// of the root layout.
		/// </summary>
		void Hidekeyboard()
		{
			if(IDkeyboardLayout.Visibility==ViewStates.Visible)
			{
				HiddenIDKeyboard();
			}
			var systemService2 = InputMethodManager.FromContext(Activity);
			systemService2.HideSoftInputFromWindow(parent.WindowToken, HideSoftInputFlags.None);
		}

		/// <summary>
		/// Visibility becomes Gone only in the animation's end handler, so IDkeyboardLayout still
		/// reports Visible while it slides out.
		/// </summary>
		private void HiddenIDKeyboard()
		{
			var anim = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.slide_bottom_to_view_bottom);
			anim.AnimationEnd += (sender1, e1) => 
			{
				IDkeyboardLayout.ClearAnimation (); 
				IDkeyboardLayout.Visibility = ViewStates.Gone; 
			};
			IDkeyboardLayout.StartAnimation(anim);
		}

		/// <summary>
		/// Binds the keypad keys. Each digit key and the X key append one character to editClaimsNo
		/// and move the cursor to the end. Setting Text raises AfterTextChanged, which reports to
		/// the controller only while editClaimsNo has focus.
		/// </summary>
		private void InitIDKeyBoard(View view)
		{
			IDone = view.FindViewById<Button>(Resource.Id.IDone);
			IDtwo = view.FindViewById<Button>(Resource.Id.IDtwo);
			IDthree = view.FindViewById<Button>(Resource.Id.IDthree);
			IDfour = view.FindViewById<Button>(Resource.Id.IDfour);
			IDfive = view.FindViewById<Button>(Resource.Id.IDfive);
			IDsix = view.FindViewById<Button>(Resource.Id.IDsix);
			IDseven = view.FindViewById<Button>(Resource.Id.IDseven);
			IDeight = view.FindViewById<Button>(Resource.Id.IDeight);
			IDnine = view.FindViewById<Button>(Resource.Id.IDnine);
			IDzero = view.FindViewById<Button>(Resource.Id.IDzero);
			IDX = view.FindViewById<Button>(Resource.Id.IDX);
			IDdelet = view.FindViewById<Button>(Resource.Id.IDdelet);

			IDone.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDtwo.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDthree.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDfour.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDfive.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDsix.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDseven.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDeight.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDnine.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDzero.SetBackgroundResource(Resource.Drawable.white_button_normal);
			IDX.SetBackgroundResource(Resource.Drawable.white_button_normal);

			IDX.Click += (sender, e) =>
			{
				editClaimsNo.Text+="X";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDone.Click += (sender, e) =>
			{
				editClaimsNo.Text+="1";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDtwo.Click += (sender, e) =>
			{
				editClaimsNo.Text+="2";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDthree.Click += (sender, e) =>
			{
				editClaimsNo.Text+="3";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDfour.Click += (sender, e) =>
			{
				editClaimsNo.Text+="4";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDfive.Click += (sender, e) =>
			{
				editClaimsNo.Text+="5";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDsix.Click += (sender, e) =>
			{
				editClaimsNo.Text+="6";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDseven.Click += (sender, e) =>
			{
				editClaimsNo.Text+="7";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDeight.Click += (sender, e) =>
			{
				editClaimsNo.Text+="8";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDnine.Click += (sender, e) =>
			{
				editClaimsNo.Text+="9";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDzero.Click += (sender, e) =>
			{
				editClaimsNo.Text+="0";
				editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
			};
			IDdelet.Click += (sender, e) =>
			{
				// The length check stops Remove from throwing on an empty field; "12X" becomes
				// "12".
				if(editClaimsNo.Text.Length>=1)
				{
				  editClaimsNo.Text=editClaimsNo.Text.Remove(editClaimsNo.Text.Length-1,1);
				  editClaimsNo.SetSelection(editClaimsNo.Text.ToString().Length);
				}
			};
		}

		/// <summary>
		/// Makes the keypad visible and raises it above its sibling views before the slide-in, so
		/// it draws over the form.
		/// </summary>
		private void ShowIDKeyboard()
		{
			IDkeyboardLayout.BringToFront();
			IDkeyboardLayout.Visibility=ViewStates.Visible;
			var anim = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.slide_view_bottom_to_bottom);
			anim.AnimationEnd += (sender1, e1) => 
			{ 
				IDkeyboardLayout.ClearAnimation(); 
			};
			IDkeyboardLayout.StartAnimation(anim);
		}
		#endregion

		#region  implements IDataView

		/// <summary>
		/// Redraws both panels, then sets the type button text again from UIData.
		/// </summary>
		protected override void InnerRefreshUI()
		{
			base.InnerRefreshUI();
			InitMiddleView();
			btnClaimsType.Text = Controller.UIData.AccountTypeName;
		}

		/// <summary>
		/// For each stored value, fills the field from UIData when it is set; otherwise it resets
		/// both UIData and FastOpenAccountInput to empty so the two agree.
		/// </summary>
		private void InitMiddleView()
		{
			if (!IsAdded)
				return;
			editName.Hint = "请输入您的姓名";
			if (!string.IsNullOrEmpty(Controller.UIData.UserName))
				editName.Text = Controller.UIData.UserName;
			else
			{
				Controller.UIData.UserName = string.Empty;
				Controller.FastOpenAccountInput.CustomerName=string.Empty;
			}

			editCardNo.Hint = "请输入您的" + Controller.UIData.BankName + "卡号";
			if (!string.IsNullOrEmpty(Controller.UIData.BankCardNum))
				editCardNo.Text = Controller.UIData.BankCardNum;
			else
			{
				Controller.UIData.BankCardNum = string.Empty;
				Controller.FastOpenAccountInput.BankAccount=string.Empty;
			}

			editClaimsNo.Hint = "请输入您的证件";
			if (!string.IsNullOrEmpty(Controller.UIData.AccountCredentialsNum))
				editClaimsNo.Text = Controller.UIData.AccountCredentialsNum;
			else
			{
				Controller.UIData.AccountCredentialsNum = string.Empty;
				Controller.FastOpenAccountInput.IdNo=string.Empty;
			}

			// With no type name stored, defaults to the label shown below with IdType "0", and
			// that IdType also turns on the custom keypad for the credential field.
			if (!string.IsNullOrEmpty(Controller.UIData.AccountTypeName))
				btnClaimsType.Text = Controller.UIData.AccountTypeName;
			else
			{
				btnClaimsType.Text = "身份证";
				Controller.UIData.AccountTypeName = "身份证";
				Controller.FastOpenAccountInput.IdType="0";
			}

			editMobileNo.Hint = "请输入您的手机";
			if (!string.IsNullOrEmpty(Controller.UIData.PhoneNum))
			{
				editMobileNo.Text = Controller.UIData.PhoneNum;
				// The phone number goes into both full-form phone fields, since which one is
				// visible depends on NeedPhoneVerification.
				edit_no_sms.Text = Controller.UIData.PhoneNum;
			}
			else
			{
				Controller.UIData.PhoneNum = string.Empty;
				Controller.FastOpenAccountInput.MobilePhone=string.Empty;
			}

			// The captcha field is emptied on each redraw, but the Next state below is still
			// decided from the stored UiData.Captcha.
			edit_sms.Text = string.Empty;

			add_bankcardnum.Hint = "请输入您的" + Controller.UIData.BankName + "卡号";
			add_phonenum.Hint = "请输入您的手机";

			// A non-null customer result switches to the add form, and its bank card and phone
			// fields are cleared on every redraw.
			if (Controller.QueryCustomerInfoOutput != null)
			{
				add_parent.Visibility = ViewStates.Visible;
				contentView.Visibility = ViewStates.Gone;

				add_bankcardnum.Text = string.Empty;
				add_phonenum.Text = string.Empty;

				if (UiData.NeedPhoneVerification)
				{
					add_sms_parent.Visibility = ViewStates.Visible;
					add_no_sms_parent.Visibility = ViewStates.Gone;
					// Next is enabled only when SaveInfo is non-empty and the captcha has exactly
					// 6 characters, the same test the captcha fields' text handlers use; 5
					// characters leave it grey. Without phone verification, Next is enabled at
					// once.
					if(!string.IsNullOrEmpty(Controller.SaveInfo) && UiData.Captcha.Length==6)
					{
						EnableAddNext();
					}
					else
					{
						DisableAddNext();
					}
				}
				else
				{
					add_sms_parent.Visibility = ViewStates.Gone;
					add_no_sms_parent.Visibility = ViewStates.Visible;
					EnableAddNext();
				}
			}
			else
			{
				add_parent.Visibility = ViewStates.Gone;
				contentView.Visibility = ViewStates.Visible;

				// Same choice as for the add form, applied to the full form's panels and btnNext.
				if (UiData.NeedPhoneVerification)
				{
					sms_parent.Visibility = ViewStates.Visible;
					no_sms_parent.Visibility = ViewStates.Gone;
					if(!string.IsNullOrEmpty(Controller.SaveInfo) && UiData.Captcha.Length==6)
					{
						EnableNext();
					}
					else
					{
						DisableNext();
					}
				}
				else
				{
					sms_parent.Visibility = ViewStates.Gone;
					no_sms_parent.Visibility = ViewStates.Visible;
					EnableNext();
				}
			}
		}

		#endregion
		#region public
		/// <summary>
		/// Each read creates a new fragment that shares this fragment's Owner, so callers get a
		/// different instance every time.
		/// </summary>
		public IFundOpenAccountStep2View OpenAccountStep2View
		{
			get
			{
				return new FundOpenAccountStep2Fragment { Owner = this.Owner };
			}
		}

		public IDcoumentFileView DocumentFileView
		{
			get
			{
				return new DocumentFileFragment { Owner = this.Owner };
			}
		}

		public IFundOpenAccountView FundOpenAccountView
		{
			get
			{
				return new FundOpenAccountFragment { Owner = this.Owner };
			}
		}
		#endregion
	}
}
