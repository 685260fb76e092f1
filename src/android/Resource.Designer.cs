#pragma warning disable 1591

namespace weldavan.quarelio.fund.android {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::weldavan.android.common.Resource.String.library_name = global::weldavan.quarelio.fund.android.Resource.String.library_name;
			global::AndroidHUD.Resource.Attribute.ahBarColor = global::weldavan.quarelio.fund.android.Resource.Attribute.ahBarColor;
			global::AndroidHUD.Resource.Attribute.ahBarLength = global::weldavan.quarelio.fund.android.Resource.Attribute.ahBarLength;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = global::weldavan.quarelio.fund.android.Resource.Attribute.ahBarWidth;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = global::weldavan.quarelio.fund.android.Resource.Attribute.ahCircleColor;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = global::weldavan.quarelio.fund.android.Resource.Attribute.ahDelayMillis;
			global::AndroidHUD.Resource.Attribute.ahRadius = global::weldavan.quarelio.fund.android.Resource.Attribute.ahRadius;
			global::AndroidHUD.Resource.Attribute.ahRimColor = global::weldavan.quarelio.fund.android.Resource.Attribute.ahRimColor;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = global::weldavan.quarelio.fund.android.Resource.Attribute.ahRimWidth;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = global::weldavan.quarelio.fund.android.Resource.Attribute.ahSpinSpeed;
			global::AndroidHUD.Resource.Attribute.ahText = global::weldavan.quarelio.fund.android.Resource.Attribute.ahText;
			global::AndroidHUD.Resource.Attribute.ahTextColor = global::weldavan.quarelio.fund.android.Resource.Attribute.ahTextColor;
			global::AndroidHUD.Resource.Attribute.ahTextSize = global::weldavan.quarelio.fund.android.Resource.Attribute.ahTextSize;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = global::weldavan.quarelio.fund.android.Resource.Drawable.ic_errorstatus;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = global::weldavan.quarelio.fund.android.Resource.Drawable.ic_successstatus;
			global::AndroidHUD.Resource.Drawable.roundedbg = global::weldavan.quarelio.fund.android.Resource.Drawable.roundedbg;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = global::weldavan.quarelio.fund.android.Resource.Drawable.roundedbgdark;
			global::AndroidHUD.Resource.Id.loadingImage = global::weldavan.quarelio.fund.android.Resource.Id.loadingImage;
			global::AndroidHUD.Resource.Id.loadingProgressBar = global::weldavan.quarelio.fund.android.Resource.Id.loadingProgressBar;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = global::weldavan.quarelio.fund.android.Resource.Id.loadingProgressWheel;
			global::AndroidHUD.Resource.Id.textViewStatus = global::weldavan.quarelio.fund.android.Resource.Id.textViewStatus;
			global::AndroidHUD.Resource.Layout.loading = global::weldavan.quarelio.fund.android.Resource.Layout.loading;
			global::AndroidHUD.Resource.Layout.loadingimage = global::weldavan.quarelio.fund.android.Resource.Layout.loadingimage;
			global::AndroidHUD.Resource.Layout.loadingprogress = global::weldavan.quarelio.fund.android.Resource.Layout.loadingprogress;
			global::AndroidHUD.Resource.String.library_name = global::weldavan.quarelio.fund.android.Resource.String.library_name;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahBarColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahBarLength;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahBarWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahCircleColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahDelayMillis;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahRadius;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahRimColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahRimWidth;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahSpinSpeed;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahText;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahTextColor;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = global::weldavan.quarelio.fund.android.Resource.Styleable.ProgressWheel_ahTextSize;
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int action_view_enter = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int action_view_exit = 2130968577;
			
			// aapt resource value: 0x7f04001d
			public const int actionsheet_dialog_in = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int actionsheet_dialog_out = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int alpha_hide_chinese_share = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int alpha_show_chinese_share = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int amount_collapse_animation = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int amount_expand_animation = 2130968610;
			
			// aapt resource value: 0x7f040002
			public const int anim_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int anim_show_icon = 2130968579;
			
			// aapt resource value: 0x7f040023
			public const int bottom_menu_down_out = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int bottom_menu_up_in = 2130968612;
			
			// aapt resource value: 0x7f040004
			public const int bottom_to_top = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int btn_pop = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int btn_push = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int childview_in = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int childview_out = 2130968584;
			
			// aapt resource value: 0x7f040025
			public const int chinese_amount_hide = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int chinese_amount_show = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int chineseamount_show_heightenter = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int chineseamount_show_heightexit = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int confirm_btn_move_to_bottom = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int confirm_btn_move_to_top = 2130968618;
			
			// aapt resource value: 0x7f040009
			public const int down_from_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int listview_cell_bottomtotop = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int listview_cell_toptobottom = 2130968587;
			
			// aapt resource value: 0x7f04002b
			public const int main_leftin = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int main_leftout = 2130968620;
			
			// aapt resource value: 0x7f04000c
			public const int menu_left_in = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int menu_left_out = 2130968589;
			
			// aapt resource value: 0x7f04002d
			public const int menu_leftin = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int menu_leftout = 2130968622;
			
			// aapt resource value: 0x7f04000e
			public const int menu_right_in = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int menu_right_out = 2130968591;
			
			// aapt resource value: 0x7f04002f
			public const int menu_rightin = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int menu_rightout = 2130968624;
			
			// aapt resource value: 0x7f040010
			public const int parentview_in = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int parentview_out = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int pop_menuhide = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int pop_menushow = 2130968595;
			
			// aapt resource value: 0x7f040031
			public const int push_bottom_in_2 = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int push_bottom_out_2 = 2130968626;
			
			// aapt resource value: 0x7f040014
			public const int push_left_in = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int push_left_out = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int record_item_hide = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int record_item_show = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int right_listview_in = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int right_listview_out = 2130968601;
			
			// aapt resource value: 0x7f040033
			public const int scale_expand = 2130968627;
			
			// aapt resource value: 0x7f04001a
			public const int scale_from_bottom = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int scale_from_top = 2130968603;
			
			// aapt resource value: 0x7f040034
			public const int scale_shrink = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int set_fund_success_show_enter = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int slide_bottom_to_view_bottom = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int slide_down = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int slide_in_from_bottom = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int slide_left_in = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int slide_left_out = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int slide_out_to_bottom = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int slide_right_in = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int slide_right_out = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int slide_up = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int slide_view_bottom_to_bottom = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int translate_down = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int translate_up = 2130968641;
			
			// aapt resource value: 0x7f04001c
			public const int up_from_bottom = 2130968604;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010003
			public const int ahBarColor = 2130771971;
			
			// aapt resource value: 0x7f01000b
			public const int ahBarLength = 2130771979;
			
			// aapt resource value: 0x7f01000a
			public const int ahBarWidth = 2130771978;
			
			// aapt resource value: 0x7f010008
			public const int ahCircleColor = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int ahDelayMillis = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int ahRadius = 2130771977;
			
			// aapt resource value: 0x7f010004
			public const int ahRimColor = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int ahRimWidth = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int ahSpinSpeed = 2130771974;
			
			// aapt resource value: 0x7f010000
			public const int ahText = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int ahTextColor = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int ahTextSize = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f060023
			public const int FundSortNameRu = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int GainColor = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int Gray = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int HighLightBg = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int Item_NoTouch = 2131099687;
			
			// aapt resource value: 0x7f060020
			public const int allback = 2131099680;
			
			// aapt resource value: 0x7f060028
			public const int authorize_refuse = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int background = 2131099689;
			
			// aapt resource value: 0x7f060001
			public const int black = 2131099649;
			
			// aapt resource value: 0x7f06001e
			public const int change_rate_negative = 2131099678;
			
			// aapt resource value: 0x7f060012
			public const int divider = 2131099666;
			
			// aapt resource value: 0x7f06002a
			public const int fund_GainsColor = 2131099690;
			
			// aapt resource value: 0x7f060005
			public const int gray = 2131099653;
			
			// aapt resource value: 0x7f060003
			public const int green = 2131099651;
			
			// aapt resource value: 0x7f060010
			public const int hint = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int hintdrawable = 2131099665;
			
			// aapt resource value: 0x7f060017
			public const int listitem_content_blue = 2131099671;
			
			// aapt resource value: 0x7f06001f
			public const int listitem_head = 2131099679;
			
			// aapt resource value: 0x7f060015
			public const int listitem_pressed_center = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int listitem_pressed_end = 2131099670;
			
			// aapt resource value: 0x7f060014
			public const int listitem_pressed_start = 2131099668;
			
			// aapt resource value: 0x7f060004
			public const int red = 2131099652;
			
			// aapt resource value: 0x7f060008
			public const int systemblue = 2131099656;
			
			// aapt resource value: 0x7f06000d
			public const int systemgray = 2131099661;
			
			// aapt resource value: 0x7f060007
			public const int systemgreen = 2131099655;
			
			// aapt resource value: 0x7f060009
			public const int systemorange = 2131099657;
			
			// aapt resource value: 0x7f06000b
			public const int systempink = 2131099659;
			
			// aapt resource value: 0x7f06000a
			public const int systempurple = 2131099658;
			
			// aapt resource value: 0x7f060013
			public const int systemred = 2131099667;
			
			// aapt resource value: 0x7f06000e
			public const int systemwhite247 = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int systemwhite249 = 2131099663;
			
			// aapt resource value: 0x7f06000c
			public const int systemyellow = 2131099660;
			
			// aapt resource value: 0x7f06001c
			public const int text_change_rate_green = 2131099676;
			
			// aapt resource value: 0x7f06001b
			public const int text_change_rate_red = 2131099675;
			
			// aapt resource value: 0x7f060021
			public const int text_color_blue = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int text_color_dark_blue = 2131099682;
			
			// aapt resource value: 0x7f060019
			public const int text_news_abstract = 2131099673;
			
			// aapt resource value: 0x7f060018
			public const int text_news_title = 2131099672;
			
			// aapt resource value: 0x7f06001d
			public const int text_pull_to_refresh = 2131099677;
			
			// aapt resource value: 0x7f06001a
			public const int text_time = 2131099674;
			
			// aapt resource value: 0x7f060006
			public const int translucent = 2131099654;
			
			// aapt resource value: 0x7f060002
			public const int transparent = 2131099650;
			
			// aapt resource value: 0x7f060000
			public const int white = 2131099648;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f070000
			public const int activity_horizontal_margin = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int activity_vertical_margin = 2131165185;
			
			// aapt resource value: 0x7f07000f
			public const int drag_item_expand_height = 2131165199;
			
			// aapt resource value: 0x7f07000e
			public const int drag_item_normal_height = 2131165198;
			
			// aapt resource value: 0x7f070005
			public const int general_spacing = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int griditem_menu_width = 2131165190;
			
			// aapt resource value: 0x7f070002
			public const int listitem_height = 2131165186;
			
			// aapt resource value: 0x7f070004
			public const int listitem_height_medium = 2131165188;
			
			// aapt resource value: 0x7f070003
			public const int listitem_height_small = 2131165187;
			
			// aapt resource value: 0x7f07000b
			public const int listview_text_left_margin = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int listview_text_right_margin = 2131165196;
			
			// aapt resource value: 0x7f070007
			public const int segment_height = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int stuffing_width = 2131165192;
			
			// aapt resource value: 0x7f07000d
			public const int system_text_size = 2131165197;
			
			// aapt resource value: 0x7f070009
			public const int textsize_label = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int textsize_label_xlarge = 2131165194;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int about_quarelio_logo = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int account = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int allMessage_arrow_down = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int allMessage_arrow_left = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int allMessage_arrow_right = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int allMessage_arrow_up = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int allmessage_state_bg = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int allMessage_topmenu_bg = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int applogo_120x120 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int arrow = 2130837513;
			
			// aapt resource value: 0x7f0200de
			public const int arrow_down_tran_white = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int arrow_up_tran_white_95 = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int arrowdown_icon = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int arrowup_icon = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int background_card_middle = 2130837730;
			
			// aapt resource value: 0x7f02000a
			public const int background_circle = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int bank_001_008 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int bank_001_011 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int bank_001_015 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int bank_001_374 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int bank_002_002 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int bank_003_003 = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int bank_005_005 = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int bank_006_006 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int bank_007_007 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int bank_009_009 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int bank_015_015 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int bank_099_099 = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int bank_105_105 = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int bank_114_114 = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int bank_201_201 = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int bank_202_002 = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int bank_202_003 = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int bank_202_004 = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int bank_202_004_1 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int bank_202_005 = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int bank_202_006 = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int bank_202_007 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int bank_202_008 = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int bank_202_009 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int bank_202_010 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int bank_202_013 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int bank_202_014 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int bank_202_015 = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int bank_202_020 = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int bank_202_031 = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int bank_202_099 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int bank_204_204 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int bank_208_208 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int bank_mer_10000008 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int bank_mer_10000009 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int bank_mer_10000010 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int bank_mer_10000011 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int bank_mer_10000012 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int bank_mer_mer = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int bank_simple_check = 2130837554;
			
			// aapt resource value: 0x7f0200e3
			public const int bg_date_choice = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int bg_point_gesture_selector = 2130837732;
			
			// aapt resource value: 0x7f020033
			public const int blue_frame = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int blue_frame2 = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int bold_arrow_down = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int bold_arrow_left = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int bold_arrow_right = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int bottom_option_bg_2 = 2130837560;
			
			// aapt resource value: 0x7f0200e5
			public const int btn_attent = 2130837733;
			
			// aapt resource value: 0x7f020039
			public const int Btn_bg_no_select = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int Btn_bg_selected = 2130837562;
			
			// aapt resource value: 0x7f0200e6
			public const int btn_cancel = 2130837734;
			
			// aapt resource value: 0x7f02003b
			public const int btn_hint = 2130837563;
			
			// aapt resource value: 0x7f0200e7
			public const int btn_select_large = 2130837735;
			
			// aapt resource value: 0x7f02003c
			public const int cell_touch_feedback = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int checkbox_bg_seletor = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int checkbox_style = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int circle_btn = 2130837567;
			
			// aapt resource value: 0x7f0200e8
			public const int Close = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int closeicon = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int collect_nomal = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int collect_selected = 2130837739;
			
			// aapt resource value: 0x7f020040
			public const int corners_bg = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int corners_bg_header_blue_selector = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int corners_bg_header_selector = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int corners_bg_selected = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int corners_bg_selector = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int corners_header_bg = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int corners_header_bg_blue = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int corners_header_bg_orange = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int corners_header_bg_pink = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int corners_header_bg_purple = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int corners_header_bg_selected = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int currency_logo = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int Default1 = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int delete_bg = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int detail_star = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int detail_star_null = 2130837583;
			
			// aapt resource value: 0x7f0200ec
			public const int detail_switch_0 = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int detail_switch_1 = 2130837741;
			
			// aapt resource value: 0x7f020050
			public const int downbutton_corner = 2130837584;
			
			// aapt resource value: 0x7f0200ee
			public const int edit_underline_red = 2130837742;
			
			// aapt resource value: 0x7f020051
			public const int edittext_delete = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int fund_btn_bg = 2130837586;
			
			// aapt resource value: 0x7f0200ef
			public const int fund_chevron_right = 2130837743;
			
			// aapt resource value: 0x7f020053
			public const int fund_detail_buy_bg = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int fund_list_Btn_bg = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int fund_list_Btn_bg_normal = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int fund_list_Btn_bg_selected = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int fund_list_Btn_bg_selector = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int fund_list_search_bg = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int fund_type_btn = 2130837593;
			
			// aapt resource value: 0x7f0200f0
			public const int fund_type_btn_selector = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int fund_white = 2130837745;
			
			// aapt resource value: 0x7f02005a
			public const int fundlist_item2 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int fundlist_item_3 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int fundlist_item_4 = 2130837596;
			
			// aapt resource value: 0x7f0200f2
			public const int FundListItem = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int FundLogo = 2130837747;
			
			// aapt resource value: 0x7f02005d
			public const int gesture_delete = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int gesture_head = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int gesture_point = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int gesture_point_hilighted = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int gesture_tips = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int gesture_tips_hilighted = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int hint_bg = 2130837603;
			
			// aapt resource value: 0x7f0200f4
			public const int hpbg = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int ic_back_selector = 2130837749;
			
			// aapt resource value: 0x7f020064
			public const int ic_errorstatus = 2130837604;
			
			// aapt resource value: 0x7f0200f6
			public const int ic_gray_nor = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int ic_gray_seleted = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int ic_green_nor = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int ic_green_seleted = 2130837753;
			
			// aapt resource value: 0x7f020065
			public const int ic_launcher = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int ic_successstatus = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int Icon = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int icon_selected = 2130837608;
			
			// aapt resource value: 0x7f0200fa
			public const int ifav = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int ifav_off = 2130837755;
			
			// aapt resource value: 0x7f020069
			public const int keyboard_delete = 2130837609;
			
			// aapt resource value: 0x7f0200fc
			public const int kuang02 = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int layout_setting_item = 2130837757;
			
			// aapt resource value: 0x7f02006a
			public const int left_menu_acount = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int left_menu_fundlist = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int left_menu_myassert = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int left_menu_notification = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int left_menu_personalfundlist = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int left_menu_record = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int left_menu_tel = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int left_menu_weiqianbao = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int leftBtn = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int line_time = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int line_time_point = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int linearLayoutborder = 2130837621;
			
			// aapt resource value: 0x7f0200fe
			public const int list_background = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int list_cell_bg = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int list_selected = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int listview_click_bg = 2130837761;
			
			// aapt resource value: 0x7f020076
			public const int listview_item_selector = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int listview_Star = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int listview_star_null = 2130837624;
			
			// aapt resource value: 0x7f020102
			public const int listviewmessageimage = 2130837762;
			
			// aapt resource value: 0x7f020079
			public const int login_bg = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int menu_left_anchor = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int menu_left_Btns = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int menu_right_add = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int menu_right_appoint_transation = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int menu_right_appoint_transation_selected = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int menu_right_btns = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int menu_right_normal = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int myAssert_Btn_hilighted = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int myAssert_Btn_normal = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int myassert_corner_bg = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int myassert_currency_selected = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int myassert_currency_selector = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int myassert_detail_fundtype_selector = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int myassert_fund_selected = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int myassert_fund_selector = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int myassert_title_bg = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int myassert_title_bg_up = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int mybankcard_add = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int password_bg = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int password_point = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int personal_account_2Dcode = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int personal_account_bankmanage = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int personal_account_bonus = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int personal_account_incomequery = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int personal_account_myassert = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int personal_acount_head = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int personal_fund_focus = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int personal_fund_title_buy = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int progressbar_style = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int progressChart_bg = 2130837655;
			
			// aapt resource value: 0x7f020103
			public const int radio_layout1 = 2130837763;
			
			// aapt resource value: 0x7f020098
			public const int radiobtn_left = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int radiobtn_middle = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int radiobtn_right = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int refresh_items = 2130837659;
			
			// aapt resource value: 0x7f020104
			public const int result_body_no_num = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int result_foot_no_num = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int result_head = 2130837766;
			
			// aapt resource value: 0x7f02009c
			public const int right_menu_add = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int right_menu_bankcard = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int right_menu_bankcard_selected = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int right_menu_bonus = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int right_menu_bonus_selected = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int right_menu_buy = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int right_menu_cancel = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int right_menu_cancel_selected = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int right_menu_convert = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int right_menu_focusfund = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int right_menu_focusfund_selected = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int right_menu_historyrecord = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int right_menu_historyrecord_selected = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int right_menu_myassert = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int right_menu_myassert_selected = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int right_menu_sale = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int right_menu_smartbuy = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int right_menu_subscrib = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int right_menu_subscrib_selected = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int right_menu_todayrecord = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int right_menu_todayrecord_selected = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int right_menu_unrealized_income = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int right_menu_unrealized_income_selected = 2130837682;
			
			// aapt resource value: 0x7f020107
			public const int right_top_img_attention_state_s = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int right_top_img_collect_nor = 2130837768;
			
			// aapt resource value: 0x7f0200b3
			public const int rightBtn1 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int rightBtn2 = 2130837684;
			
			// aapt resource value: 0x7f020109
			public const int righttopbg = 2130837769;
			
			// aapt resource value: 0x7f0200b5
			public const int risk_bg = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int risktest_bg = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int risktest_btn = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int risktest_btn_selected = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int roundedbg = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int roundedbgdark = 2130837690;
			
			// aapt resource value: 0x7f02010a
			public const int search_bar = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int search_bar_blue = 2130837771;
			
			// aapt resource value: 0x7f0200bb
			public const int Search_bg = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int Search_bg_click = 2130837692;
			
			// aapt resource value: 0x7f02010c
			public const int search_close = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int search_focusd = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int search_normal = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int seg_left = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int seg_right = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int Segment_0 = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int Segment_1 = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int Segment_2 = 2130837779;
			
			// aapt resource value: 0x7f020114
			public const int Segment_3 = 2130837780;
			
			// aapt resource value: 0x7f0200bd
			public const int segment_bg_center = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int segment_bg_center_selected = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int segment_bg_left = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int segment_bg_left_selected = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int segment_bg_right = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int segment_bg_right_selected = 2130837698;
			
			// aapt resource value: 0x7f020115
			public const int Segment_middle_0 = 2130837781;
			
			// aapt resource value: 0x7f020116
			public const int Segment_middle_1 = 2130837782;
			
			// aapt resource value: 0x7f0200c3
			public const int selection_bg = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int selection_bg_selected = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int selection_icon = 2130837701;
			
			// aapt resource value: 0x7f020117
			public const int selector = 2130837783;
			
			// aapt resource value: 0x7f0200c6
			public const int simple_check = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int smile = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int sort_bg = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int Star = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int star_null = 2130837706;
			
			// aapt resource value: 0x7f020118
			public const int StarOff = 2130837784;
			
			// aapt resource value: 0x7f020119
			public const int StarOn = 2130837785;
			
			// aapt resource value: 0x7f0200cb
			public const int switch_bg_off = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int switch_bg_on = 2130837708;
			
			// aapt resource value: 0x7f02011a
			public const int tab_button = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public const int tickoff = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public const int tickon = 2130837788;
			
			// aapt resource value: 0x7f0200cd
			public const int title_btn_selected = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int total_fund = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int trade_record_detail_bg = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int trade_result_check = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int trade_result_content_bg = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int trade_result_money = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int trade_result_query = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int transparent = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int weiqianbao_rmb_bg = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int welcome_arrow_right = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int welcome_image1 = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int welcome_image2 = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int welcome_image3 = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int welcome_image4 = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int welcome_justlook_bg = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int white_bg = 2130837724;
			
			// aapt resource value: 0x7f02011d
			public const int white_button_normal = 2130837789;
			
			// aapt resource value: 0x7f0200dd
			public const int white_right = 2130837725;
			
			// aapt resource value: 0x7f02011e
			public const int WhiteSmoke = 2130837790;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0801b8
			public const int AccumlatedIncomeDetailBtn = 2131231160;
			
			// aapt resource value: 0x7f080163
			public const int AddlinearLayout = 2131231075;
			
			// aapt resource value: 0x7f0801b9
			public const int AutoBackLayout = 2131231161;
			
			// aapt resource value: 0x7f0801ba
			public const int BankLogo = 2131231162;
			
			// aapt resource value: 0x7f080015
			public const int BankRelativeLayout = 2131230741;
			
			// aapt resource value: 0x7f0803e1
			public const int bt_unBundlingBankCard = 2131231713;
			
			// aapt resource value: 0x7f0801bb
			public const int Button_01 = 2131231163;
			
			// aapt resource value: 0x7f0801bc
			public const int Button_02 = 2131231164;
			
			// aapt resource value: 0x7f0801bd
			public const int Button_dismess = 2131231165;
			
			// aapt resource value: 0x7f0801be
			public const int FundDetailListView = 2131231166;
			
			// aapt resource value: 0x7f0801bf
			public const int FundName = 2131231167;
			
			// aapt resource value: 0x7f0801c0
			public const int GestureLayout = 2131231168;
			
			// aapt resource value: 0x7f0803e2
			public const int hy = 2131231714;
			
			// aapt resource value: 0x7f0803e3
			public const int id_no_layout = 2131231715;
			
			// aapt resource value: 0x7f0800c2
			public const int IDX = 2131230914;
			
			// aapt resource value: 0x7f0801c1
			public const int IDdelet = 2131231169;
			
			// aapt resource value: 0x7f0800c4
			public const int IDdelete = 2131230916;
			
			// aapt resource value: 0x7f0800bf
			public const int IDeight = 2131230911;
			
			// aapt resource value: 0x7f0800bb
			public const int IDfive = 2131230907;
			
			// aapt resource value: 0x7f0800ba
			public const int IDfour = 2131230906;
			
			// aapt resource value: 0x7f0800b4
			public const int IDkeyboard = 2131230900;
			
			// aapt resource value: 0x7f0800b5
			public const int IDkeyboardlayout1 = 2131230901;
			
			// aapt resource value: 0x7f0800b9
			public const int IDkeyboardlayout2 = 2131230905;
			
			// aapt resource value: 0x7f0800bd
			public const int IDkeyboardlayout3 = 2131230909;
			
			// aapt resource value: 0x7f0800c1
			public const int IDkeyboardlayout4 = 2131230913;
			
			// aapt resource value: 0x7f0800c0
			public const int IDnine = 2131230912;
			
			// aapt resource value: 0x7f0800b6
			public const int IDone = 2131230902;
			
			// aapt resource value: 0x7f0800be
			public const int IDseven = 2131230910;
			
			// aapt resource value: 0x7f0800bc
			public const int IDsix = 2131230908;
			
			// aapt resource value: 0x7f0800b8
			public const int IDthree = 2131230904;
			
			// aapt resource value: 0x7f0800b7
			public const int IDtwo = 2131230903;
			
			// aapt resource value: 0x7f0800c3
			public const int IDzero = 2131230915;
			
			// aapt resource value: 0x7f0801c2
			public const int InBtn = 2131231170;
			
			// aapt resource value: 0x7f0801c3
			public const int LayoutHeader_txtProductTitle = 2131231171;
			
			// aapt resource value: 0x7f0801c4
			public const int LeftLabel = 2131231172;
			
			// aapt resource value: 0x7f0801c5
			public const int LeftMemu = 2131231173;
			
			// aapt resource value: 0x7f080181
			public const int LinearLayout1 = 2131231105;
			
			// aapt resource value: 0x7f08007f
			public const int LinearLayout2 = 2131230847;
			
			// aapt resource value: 0x7f080085
			public const int LinearLayout3 = 2131230853;
			
			// aapt resource value: 0x7f0801c6
			public const int ListView = 2131231174;
			
			// aapt resource value: 0x7f0801c7
			public const int MoneyTradeLayout = 2131231175;
			
			// aapt resource value: 0x7f0801c8
			public const int NetBankingMainSrcollViewContent = 2131231176;
			
			// aapt resource value: 0x7f0801c9
			public const int NewPassWord = 2131231177;
			
			// aapt resource value: 0x7f0801ca
			public const int NotPayIncome = 2131231178;
			
			// aapt resource value: 0x7f0801cb
			public const int OldPassWord = 2131231179;
			
			// aapt resource value: 0x7f0801cc
			public const int OneTenThousandIncomeBtn = 2131231180;
			
			// aapt resource value: 0x7f080037
			public const int OpenedListView = 2131230775;
			
			// aapt resource value: 0x7f0801cd
			public const int OutBtn = 2131231181;
			
			// aapt resource value: 0x7f080091
			public const int PieChart_mainFragment_totalfund = 2131230865;
			
			// aapt resource value: 0x7f080035
			public const int PromptLinearLayout = 2131230773;
			
			// aapt resource value: 0x7f0801ce
			public const int RepeatNewPassWord = 2131231182;
			
			// aapt resource value: 0x7f0801cf
			public const int RightImageView = 2131231183;
			
			// aapt resource value: 0x7f0801d0
			public const int RightLabel = 2131231184;
			
			// aapt resource value: 0x7f0801d1
			public const int SevenDayIncomeBtn = 2131231185;
			
			// aapt resource value: 0x7f0801d2
			public const int ShareNumber = 2131231186;
			
			// aapt resource value: 0x7f0801d3
			public const int ShareType = 2131231187;
			
			// aapt resource value: 0x7f0801d4
			public const int Tag_FirstViewHolder = 2131231188;
			
			// aapt resource value: 0x7f0801d5
			public const int Tag_SecondViewHolder = 2131231189;
			
			// aapt resource value: 0x7f0801d6
			public const int TodayIncome = 2131231190;
			
			// aapt resource value: 0x7f0801d7
			public const int Totalincome = 2131231191;
			
			// aapt resource value: 0x7f0801d8
			public const int UnUserableRemain = 2131231192;
			
			// aapt resource value: 0x7f0801d9
			public const int Userable_remain = 2131231193;
			
			// aapt resource value: 0x7f0801da
			public const int ValueNumber = 2131231194;
			
			// aapt resource value: 0x7f0801db
			public const int ValueType = 2131231195;
			
			// aapt resource value: 0x7f0801dc
			public const int above_button_again_gesture = 2131231196;
			
			// aapt resource value: 0x7f08012b
			public const int absoluteLayout = 2131231019;
			
			// aapt resource value: 0x7f08013a
			public const int absoluteLayout1 = 2131231034;
			
			// aapt resource value: 0x7f08012a
			public const int absoluteLayout_drag = 2131231018;
			
			// aapt resource value: 0x7f08008d
			public const int absoluteLayout_point = 2131230861;
			
			// aapt resource value: 0x7f0801dd
			public const int accountBtn = 2131231197;
			
			// aapt resource value: 0x7f0801de
			public const int accountNameTextView = 2131231198;
			
			// aapt resource value: 0x7f0801df
			public const int accountRelativeLayout = 2131231199;
			
			// aapt resource value: 0x7f080115
			public const int account_header_image_btn = 2131230997;
			
			// aapt resource value: 0x7f0801e0
			public const int act_sf_fund_date = 2131231200;
			
			// aapt resource value: 0x7f0801e1
			public const int act_sf_fund_name = 2131231201;
			
			// aapt resource value: 0x7f0801e2
			public const int act_sf_fund_number = 2131231202;
			
			// aapt resource value: 0x7f0801e3
			public const int act_sf_fund_percent = 2131231203;
			
			// aapt resource value: 0x7f0801e4
			public const int act_sf_fund_value = 2131231204;
			
			// aapt resource value: 0x7f080102
			public const int add_bankcardnum = 2131230978;
			
			// aapt resource value: 0x7f0801e5
			public const int add_no_sms = 2131231205;
			
			// aapt resource value: 0x7f080105
			public const int add_no_sms_parent = 2131230981;
			
			// aapt resource value: 0x7f0801e6
			public const int add_parent = 2131231206;
			
			// aapt resource value: 0x7f0801e7
			public const int add_phonenum = 2131231207;
			
			// aapt resource value: 0x7f0801e8
			public const int add_sms = 2131231208;
			
			// aapt resource value: 0x7f080109
			public const int add_sms_btn = 2131230985;
			
			// aapt resource value: 0x7f080107
			public const int add_sms_parent = 2131230983;
			
			// aapt resource value: 0x7f0801e9
			public const int agreement_message = 2131231209;
			
			// aapt resource value: 0x7f080119
			public const int agreement_parent = 2131231001;
			
			// aapt resource value: 0x7f0801ea
			public const int allBtn = 2131231210;
			
			// aapt resource value: 0x7f0801eb
			public const int all_message_list = 2131231211;
			
			// aapt resource value: 0x7f0801ec
			public const int all_share = 2131231212;
			
			// aapt resource value: 0x7f0801ed
			public const int allcash = 2131231213;
			
			// aapt resource value: 0x7f0801ee
			public const int allmessageinfo_background_image = 2131231214;
			
			// aapt resource value: 0x7f0801ef
			public const int allmessageinfo_listitem_statusbuttom = 2131231215;
			
			// aapt resource value: 0x7f0801f0
			public const int allmessageinfo_listitem_textview0 = 2131231216;
			
			// aapt resource value: 0x7f0801f1
			public const int allmessageinfo_listitem_textview1 = 2131231217;
			
			// aapt resource value: 0x7f0801f2
			public const int allmessageinfo_listitem_textview2 = 2131231218;
			
			// aapt resource value: 0x7f0801f3
			public const int allmessageinfo_listitem_textview3 = 2131231219;
			
			// aapt resource value: 0x7f0801f4
			public const int allmessagepull_btn = 2131231220;
			
			// aapt resource value: 0x7f0801f5
			public const int allmessagestatus_image = 2131231221;
			
			// aapt resource value: 0x7f0801f6
			public const int allreinvestment = 2131231222;
			
			// aapt resource value: 0x7f0800e0
			public const int animparent = 2131230944;
			
			// aapt resource value: 0x7f08017f
			public const int arrow = 2131231103;
			
			// aapt resource value: 0x7f0801f7
			public const int arrowBtn = 2131231223;
			
			// aapt resource value: 0x7f0801f8
			public const int arrow_image = 2131231224;
			
			// aapt resource value: 0x7f08016f
			public const int autotextView2 = 2131231087;
			
			// aapt resource value: 0x7f0801f9
			public const int back_btn = 2131231225;
			
			// aapt resource value: 0x7f08005a
			public const int back_linearLayout = 2131230810;
			
			// aapt resource value: 0x7f0801aa
			public const int background = 2131231146;
			
			// aapt resource value: 0x7f08019d
			public const int backgroundLayout = 2131231133;
			
			// aapt resource value: 0x7f080187
			public const int backgroundLinearLayout = 2131231111;
			
			// aapt resource value: 0x7f0801fa
			public const int banck_list_view = 2131231226;
			
			// aapt resource value: 0x7f0801fb
			public const int bankIcon = 2131231227;
			
			// aapt resource value: 0x7f0801fc
			public const int bankImg = 2131231228;
			
			// aapt resource value: 0x7f080014
			public const int bankLinearLayout = 2131230740;
			
			// aapt resource value: 0x7f0801fd
			public const int bankListimgview = 2131231229;
			
			// aapt resource value: 0x7f0801fe
			public const int bankLogo = 2131231230;
			
			// aapt resource value: 0x7f08017d
			public const int bank_icon = 2131231101;
			
			// aapt resource value: 0x7f0801ff
			public const int bank_name = 2131231231;
			
			// aapt resource value: 0x7f080200
			public const int bank_share = 2131231232;
			
			// aapt resource value: 0x7f080201
			public const int banknamelabel = 2131231233;
			
			// aapt resource value: 0x7f080202
			public const int banks_linear_layout = 2131231234;
			
			// aapt resource value: 0x7f080203
			public const int barchart3 = 2131231235;
			
			// aapt resource value: 0x7f080204
			public const int barchart4 = 2131231236;
			
			// aapt resource value: 0x7f080170
			public const int barchart_fund_detail = 2131231088;
			
			// aapt resource value: 0x7f080171
			public const int barchart_fund_detail1 = 2131231089;
			
			// aapt resource value: 0x7f080205
			public const int bbg = 2131231237;
			
			// aapt resource value: 0x7f080206
			public const int block_view = 2131231238;
			
			// aapt resource value: 0x7f080207
			public const int body_main_layout = 2131231239;
			
			// aapt resource value: 0x7f080208
			public const int bottom_layout = 2131231240;
			
			// aapt resource value: 0x7f08006e
			public const int bottom_parent = 2131230830;
			
			// aapt resource value: 0x7f080209
			public const int bottom_reset_parent = 2131231241;
			
			// aapt resource value: 0x7f0800ce
			public const int bottom_view = 2131230926;
			
			// aapt resource value: 0x7f08020a
			public const int btn = 2131231242;
			
			// aapt resource value: 0x7f08020b
			public const int btn1 = 2131231243;
			
			// aapt resource value: 0x7f08020c
			public const int btn2 = 2131231244;
			
			// aapt resource value: 0x7f08020d
			public const int btn3 = 2131231245;
			
			// aapt resource value: 0x7f08020e
			public const int btn4 = 2131231246;
			
			// aapt resource value: 0x7f080024
			public const int btnAdd = 2131230756;
			
			// aapt resource value: 0x7f08020f
			public const int btnAddCard = 2131231247;
			
			// aapt resource value: 0x7f080210
			public const int btnBackgroundLayout = 2131231248;
			
			// aapt resource value: 0x7f080211
			public const int btnCancel = 2131231249;
			
			// aapt resource value: 0x7f080212
			public const int btnClaimsType = 2131231250;
			
			// aapt resource value: 0x7f080161
			public const int btnDelete = 2131231073;
			
			// aapt resource value: 0x7f080162
			public const int btnEdit = 2131231074;
			
			// aapt resource value: 0x7f080127
			public const int btnIKnow = 2131231015;
			
			// aapt resource value: 0x7f0800e7
			public const int btnLayout = 2131230951;
			
			// aapt resource value: 0x7f080213
			public const int btnLayout2 = 2131231251;
			
			// aapt resource value: 0x7f080214
			public const int btnModify = 2131231252;
			
			// aapt resource value: 0x7f080215
			public const int btnNext = 2131231253;
			
			// aapt resource value: 0x7f080216
			public const int btnNext2 = 2131231254;
			
			// aapt resource value: 0x7f080217
			public const int btnPause = 2131231255;
			
			// aapt resource value: 0x7f080218
			public const int btnRelativeLayout = 2131231256;
			
			// aapt resource value: 0x7f080219
			public const int btnReverse = 2131231257;
			
			// aapt resource value: 0x7f08021a
			public const int btn_1 = 2131231258;
			
			// aapt resource value: 0x7f08021b
			public const int btn_2 = 2131231259;
			
			// aapt resource value: 0x7f08021c
			public const int btn_3 = 2131231260;
			
			// aapt resource value: 0x7f08021d
			public const int btn_4 = 2131231261;
			
			// aapt resource value: 0x7f08021e
			public const int btn_account_header = 2131231262;
			
			// aapt resource value: 0x7f08021f
			public const int btn_add = 2131231263;
			
			// aapt resource value: 0x7f080220
			public const int btn_bank_verification = 2131231264;
			
			// aapt resource value: 0x7f080112
			public const int btn_bankverification = 2131230994;
			
			// aapt resource value: 0x7f080221
			public const int btn_cancel = 2131231265;
			
			// aapt resource value: 0x7f0800f3
			public const int btn_claimstype = 2131230963;
			
			// aapt resource value: 0x7f080222
			public const int btn_confrim = 2131231266;
			
			// aapt resource value: 0x7f080223
			public const int btn_delete = 2131231267;
			
			// aapt resource value: 0x7f080224
			public const int btn_done = 2131231268;
			
			// aapt resource value: 0x7f080225
			public const int btn_i_know = 2131231269;
			
			// aapt resource value: 0x7f080226
			public const int btn_modify = 2131231270;
			
			// aapt resource value: 0x7f080227
			public const int btn_next = 2131231271;
			
			// aapt resource value: 0x7f0800ff
			public const int btn_open_step1_next = 2131230975;
			
			// aapt resource value: 0x7f080110
			public const int btn_open_step3_next = 2131230992;
			
			// aapt resource value: 0x7f0801ac
			public const int btn_parent = 2131231148;
			
			// aapt resource value: 0x7f080228
			public const int btn_user_top_login = 2131231272;
			
			// aapt resource value: 0x7f080229
			public const int btn_user_top_open_account = 2131231273;
			
			// aapt resource value: 0x7f08022a
			public const int btnbuy = 2131231274;
			
			// aapt resource value: 0x7f0800e6
			public const int btnviewlayout = 2131230950;
			
			// aapt resource value: 0x7f08022b
			public const int but_date_txt = 2131231275;
			
			// aapt resource value: 0x7f080029
			public const int button1 = 2131230761;
			
			// aapt resource value: 0x7f080030
			public const int button2 = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int button3 = 2131230769;
			
			// aapt resource value: 0x7f08003a
			public const int button4 = 2131230778;
			
			// aapt resource value: 0x7f080062
			public const int button5 = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int button6 = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int button7 = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int button8 = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int button9 = 2131230822;
			
			// aapt resource value: 0x7f080123
			public const int button_account = 2131231011;
			
			// aapt resource value: 0x7f08022c
			public const int button_again_gesture = 2131231276;
			
			// aapt resource value: 0x7f08014e
			public const int button_arrow = 2131231054;
			
			// aapt resource value: 0x7f080175
			public const int button_autosale = 2131231093;
			
			// aapt resource value: 0x7f080179
			public const int button_buy = 2131231097;
			
			// aapt resource value: 0x7f0801b1
			public const int button_cancel = 2131231153;
			
			// aapt resource value: 0x7f080149
			public const int button_cancle = 2131231049;
			
			// aapt resource value: 0x7f080148
			public const int button_confirm = 2131231048;
			
			// aapt resource value: 0x7f080177
			public const int button_convert = 2131231095;
			
			// aapt resource value: 0x7f0800a1
			public const int button_create = 2131230881;
			
			// aapt resource value: 0x7f080116
			public const int button_delete = 2131230998;
			
			// aapt resource value: 0x7f080178
			public const int button_detail = 2131231096;
			
			// aapt resource value: 0x7f080056
			public const int button_in = 2131230806;
			
			// aapt resource value: 0x7f08008f
			public const int button_left = 2131230863;
			
			// aapt resource value: 0x7f0800a2
			public const int button_login = 2131230882;
			
			// aapt resource value: 0x7f080092
			public const int button_mainFragment_totalfundtop = 2131230866;
			
			// aapt resource value: 0x7f080057
			public const int button_out = 2131230807;
			
			// aapt resource value: 0x7f080095
			public const int button_piechart_bottom = 2131230869;
			
			// aapt resource value: 0x7f0800a4
			public const int button_quick_login = 2131230884;
			
			// aapt resource value: 0x7f080176
			public const int button_sale = 2131231094;
			
			// aapt resource value: 0x7f080124
			public const int button_save = 2131231012;
			
			// aapt resource value: 0x7f0800e8
			public const int buyBtn = 2131230952;
			
			// aapt resource value: 0x7f08022d
			public const int cameraBtn = 2131231277;
			
			// aapt resource value: 0x7f0801ad
			public const int cancel = 2131231149;
			
			// aapt resource value: 0x7f08022e
			public const int cancel_btn = 2131231278;
			
			// aapt resource value: 0x7f08022f
			public const int cancle = 2131231279;
			
			// aapt resource value: 0x7f0800eb
			public const int cancleBtn = 2131230955;
			
			// aapt resource value: 0x7f080230
			public const int cardNum = 2131231280;
			
			// aapt resource value: 0x7f08019a
			public const int cardnum = 2131231130;
			
			// aapt resource value: 0x7f080231
			public const int cashbtn = 2131231281;
			
			// aapt resource value: 0x7f080232
			public const int cb_star = 2131231282;
			
			// aapt resource value: 0x7f080233
			public const int cellbg = 2131231283;
			
			// aapt resource value: 0x7f080234
			public const int chartLinearLayout = 2131231284;
			
			// aapt resource value: 0x7f08017b
			public const int check = 2131231099;
			
			// aapt resource value: 0x7f0801a3
			public const int check_btn = 2131231139;
			
			// aapt resource value: 0x7f08011b
			public const int check_btn1 = 2131231003;
			
			// aapt resource value: 0x7f08011e
			public const int check_btn2 = 2131231006;
			
			// aapt resource value: 0x7f0801a4
			public const int check_image = 2131231140;
			
			// aapt resource value: 0x7f08011c
			public const int check_image1 = 2131231004;
			
			// aapt resource value: 0x7f08011f
			public const int check_image2 = 2131231007;
			
			// aapt resource value: 0x7f080235
			public const int check_message = 2131231285;
			
			// aapt resource value: 0x7f080236
			public const int checkbox = 2131231286;
			
			// aapt resource value: 0x7f080237
			public const int checkbtn = 2131231287;
			
			// aapt resource value: 0x7f080238
			public const int checkcode = 2131231288;
			
			// aapt resource value: 0x7f080239
			public const int claimsLayout = 2131231289;
			
			// aapt resource value: 0x7f08023a
			public const int common_body = 2131231290;
			
			// aapt resource value: 0x7f08023b
			public const int compilation_bottom_layout = 2131231291;
			
			// aapt resource value: 0x7f0801ae
			public const int confirm = 2131231150;
			
			// aapt resource value: 0x7f080159
			public const int confirmBtn = 2131231065;
			
			// aapt resource value: 0x7f080182
			public const int content = 2131231106;
			
			// aapt resource value: 0x7f08023c
			public const int contentListView = 2131231292;
			
			// aapt resource value: 0x7f08023d
			public const int contentListView1 = 2131231293;
			
			// aapt resource value: 0x7f08023e
			public const int contentView = 2131231294;
			
			// aapt resource value: 0x7f08023f
			public const int content_list = 2131231295;
			
			// aapt resource value: 0x7f08006d
			public const int content_parent = 2131230829;
			
			// aapt resource value: 0x7f08006a
			public const int contentlistview = 2131230826;
			
			// aapt resource value: 0x7f0800cc
			public const int currency = 2131230924;
			
			// aapt resource value: 0x7f080240
			public const int currencyBtn = 2131231296;
			
			// aapt resource value: 0x7f080069
			public const int currencyLineChart1 = 2131230825;
			
			// aapt resource value: 0x7f0800cb
			public const int currency_btn = 2131230923;
			
			// aapt resource value: 0x7f080241
			public const int currency_redeem_tabdetail_Line_List_View = 2131231297;
			
			// aapt resource value: 0x7f080242
			public const int date = 2131231298;
			
			// aapt resource value: 0x7f080243
			public const int dateLayout = 2131231299;
			
			// aapt resource value: 0x7f08001d
			public const int dateLinearLayout = 2131230749;
			
			// aapt resource value: 0x7f0801af
			public const int datePicker = 2131231151;
			
			// aapt resource value: 0x7f080244
			public const int dateText = 2131231300;
			
			// aapt resource value: 0x7f080245
			public const int dateTextView = 2131231301;
			
			// aapt resource value: 0x7f080246
			public const int date_linear_layout = 2131231302;
			
			// aapt resource value: 0x7f080247
			public const int date_selected_layout = 2131231303;
			
			// aapt resource value: 0x7f0801ab
			public const int datepicker_parent = 2131231147;
			
			// aapt resource value: 0x7f080248
			public const int dealRecoedNoRecord = 2131231304;
			
			// aapt resource value: 0x7f080249
			public const int delet_history = 2131231305;
			
			// aapt resource value: 0x7f0800b3
			public const int delete = 2131230899;
			
			// aapt resource value: 0x7f08024a
			public const int delete1 = 2131231306;
			
			// aapt resource value: 0x7f08024b
			public const int delete2 = 2131231307;
			
			// aapt resource value: 0x7f08024c
			public const int delete3 = 2131231308;
			
			// aapt resource value: 0x7f08024d
			public const int delete4 = 2131231309;
			
			// aapt resource value: 0x7f08024e
			public const int delete5 = 2131231310;
			
			// aapt resource value: 0x7f08024f
			public const int delete6 = 2131231311;
			
			// aapt resource value: 0x7f080250
			public const int detailBtn = 2131231312;
			
			// aapt resource value: 0x7f080251
			public const int detailLinearLayout = 2131231313;
			
			// aapt resource value: 0x7f080252
			public const int detailListView = 2131231314;
			
			// aapt resource value: 0x7f080253
			public const int dialog_title_textview = 2131231315;
			
			// aapt resource value: 0x7f080254
			public const int direction = 2131231316;
			
			// aapt resource value: 0x7f0800b1
			public const int down = 2131230897;
			
			// aapt resource value: 0x7f08017c
			public const int drag_list_item_image = 2131231100;
			
			// aapt resource value: 0x7f08017a
			public const int drag_list_item_text = 2131231098;
			
			// aapt resource value: 0x7f08007e
			public const int drag_listview = 2131230846;
			
			// aapt resource value: 0x7f080255
			public const int draglistview = 2131231317;
			
			// aapt resource value: 0x7f080256
			public const int drawbackbtn = 2131231318;
			
			// aapt resource value: 0x7f080257
			public const int dropdown_list_item_icon_imageview_id = 2131231319;
			
			// aapt resource value: 0x7f080258
			public const int dropdown_list_item_textview_id = 2131231320;
			
			// aapt resource value: 0x7f080259
			public const int eRTextView = 2131231321;
			
			// aapt resource value: 0x7f08025a
			public const int editCardNo = 2131231322;
			
			// aapt resource value: 0x7f08025b
			public const int editClaimsNo = 2131231323;
			
			// aapt resource value: 0x7f080160
			public const int editLinearLayout = 2131231072;
			
			// aapt resource value: 0x7f08025c
			public const int editMobileNo = 2131231324;
			
			// aapt resource value: 0x7f080022
			public const int editMoney = 2131230754;
			
			// aapt resource value: 0x7f08025d
			public const int editName = 2131231325;
			
			// aapt resource value: 0x7f080027
			public const int editText1 = 2131230759;
			
			// aapt resource value: 0x7f08005b
			public const int editText2 = 2131230811;
			
			// aapt resource value: 0x7f08005f
			public const int editText3 = 2131230815;
			
			// aapt resource value: 0x7f08009f
			public const int editText_account = 2131230879;
			
			// aapt resource value: 0x7f08019e
			public const int editText_input = 2131231134;
			
			// aapt resource value: 0x7f0800a0
			public const int editText_password = 2131230880;
			
			// aapt resource value: 0x7f08025e
			public const int edit_money = 2131231326;
			
			// aapt resource value: 0x7f08025f
			public const int edit_no_sms = 2131231327;
			
			// aapt resource value: 0x7f080260
			public const int edit_sms = 2131231328;
			
			// aapt resource value: 0x7f08010a
			public const int edittext_add__sms = 2131230986;
			
			// aapt resource value: 0x7f080108
			public const int edittext_add_mobile_no = 2131230984;
			
			// aapt resource value: 0x7f080106
			public const int edittext_add_no_sms = 2131230982;
			
			// aapt resource value: 0x7f0800f1
			public const int edittext_bankcard_no = 2131230961;
			
			// aapt resource value: 0x7f0800f5
			public const int edittext_claims_no = 2131230965;
			
			// aapt resource value: 0x7f0800fb
			public const int edittext_mobile_no = 2131230971;
			
			// aapt resource value: 0x7f0800ef
			public const int edittext_name = 2131230959;
			
			// aapt resource value: 0x7f0800f8
			public const int edittext_no_sms = 2131230968;
			
			// aapt resource value: 0x7f0800fd
			public const int edittext_sms = 2131230973;
			
			// aapt resource value: 0x7f080261
			public const int effective_date__btn = 2131231329;
			
			// aapt resource value: 0x7f0800ae
			public const int eight = 2131230894;
			
			// aapt resource value: 0x7f080262
			public const int empty_layout = 2131231330;
			
			// aapt resource value: 0x7f080263
			public const int etShareInput = 2131231331;
			
			// aapt resource value: 0x7f080264
			public const int expandableListView = 2131231332;
			
			// aapt resource value: 0x7f0800dc
			public const int expandableListView1 = 2131230940;
			
			// aapt resource value: 0x7f0800e5
			public const int expandableListView2 = 2131230949;
			
			// aapt resource value: 0x7f080265
			public const int fRTextView = 2131231333;
			
			// aapt resource value: 0x7f080266
			public const int financialBtn = 2131231334;
			
			// aapt resource value: 0x7f0800aa
			public const int five = 2131230890;
			
			// aapt resource value: 0x7f080267
			public const int fixinvestparent = 2131231335;
			
			// aapt resource value: 0x7f08014c
			public const int follow = 2131231052;
			
			// aapt resource value: 0x7f080158
			public const int footer = 2131231064;
			
			// aapt resource value: 0x7f080268
			public const int footerViewHintLayout = 2131231336;
			
			// aapt resource value: 0x7f080269
			public const int forget_btn = 2131231337;
			
			// aapt resource value: 0x7f0800a9
			public const int four = 2131230889;
			
			// aapt resource value: 0x7f080038
			public const int frameLayout = 2131230776;
			
			// aapt resource value: 0x7f0800d0
			public const int frameLayout1 = 2131230928;
			
			// aapt resource value: 0x7f08008b
			public const int frameLayout_parent = 2131230859;
			
			// aapt resource value: 0x7f0801a5
			public const int framelayout1 = 2131231141;
			
			// aapt resource value: 0x7f080005
			public const int framelayout_main = 2131230725;
			
			// aapt resource value: 0x7f08026a
			public const int funcTitleText = 2131231338;
			
			// aapt resource value: 0x7f0800ca
			public const int fund = 2131230922;
			
			// aapt resource value: 0x7f08026b
			public const int fundBtn = 2131231339;
			
			// aapt resource value: 0x7f0800c9
			public const int fund_btn = 2131230921;
			
			// aapt resource value: 0x7f08026c
			public const int fund_code = 2131231340;
			
			// aapt resource value: 0x7f08026d
			public const int fund_isfocus = 2131231341;
			
			// aapt resource value: 0x7f08026e
			public const int fund_list_buy = 2131231342;
			
			// aapt resource value: 0x7f08026f
			public const int fund_list_date = 2131231343;
			
			// aapt resource value: 0x7f080270
			public const int fund_name = 2131231344;
			
			// aapt resource value: 0x7f080271
			public const int fund_niminglei = 2131231345;
			
			// aapt resource value: 0x7f080272
			public const int fund_num = 2131231346;
			
			// aapt resource value: 0x7f080273
			public const int fund_number_state = 2131231347;
			
			// aapt resource value: 0x7f080274
			public const int fund_time = 2131231348;
			
			// aapt resource value: 0x7f080275
			public const int fund_type_sort_option1 = 2131231349;
			
			// aapt resource value: 0x7f080276
			public const int fund_type_sort_option2 = 2131231350;
			
			// aapt resource value: 0x7f080277
			public const int fund_type_sort_option3 = 2131231351;
			
			// aapt resource value: 0x7f08014b
			public const int fundcode = 2131231051;
			
			// aapt resource value: 0x7f080278
			public const int funddate_textview = 2131231352;
			
			// aapt resource value: 0x7f080279
			public const int fundlist = 2131231353;
			
			// aapt resource value: 0x7f08027a
			public const int fundlist_search = 2131231354;
			
			// aapt resource value: 0x7f08027b
			public const int fundname_textview = 2131231355;
			
			// aapt resource value: 0x7f08027c
			public const int fundnum_textview = 2131231356;
			
			// aapt resource value: 0x7f08027d
			public const int fundtype = 2131231357;
			
			// aapt resource value: 0x7f08027e
			public const int fundtype_btns_layout = 2131231358;
			
			// aapt resource value: 0x7f08027f
			public const int fundvalue_textview = 2131231359;
			
			// aapt resource value: 0x7f080280
			public const int gesture_line = 2131231360;
			
			// aapt resource value: 0x7f080281
			public const int gesture_message = 2131231361;
			
			// aapt resource value: 0x7f080282
			public const int gesture_resert_btn = 2131231362;
			
			// aapt resource value: 0x7f08008c
			public const int gestureline = 2131230860;
			
			// aapt resource value: 0x7f080283
			public const int goImg = 2131231363;
			
			// aapt resource value: 0x7f080284
			public const int headPortraitLayout = 2131231364;
			
			// aapt resource value: 0x7f080196
			public const int head_arrowImageView = 2131231126;
			
			// aapt resource value: 0x7f080194
			public const int head_contentLayout = 2131231124;
			
			// aapt resource value: 0x7f080199
			public const int head_lastUpdatedTextView = 2131231129;
			
			// aapt resource value: 0x7f080197
			public const int head_progressBar = 2131231127;
			
			// aapt resource value: 0x7f080193
			public const int head_rootLayout = 2131231123;
			
			// aapt resource value: 0x7f080198
			public const int head_tipsTextView = 2131231128;
			
			// aapt resource value: 0x7f080180
			public const int headerLayout = 2131231104;
			
			// aapt resource value: 0x7f080285
			public const int header_img = 2131231365;
			
			// aapt resource value: 0x7f08013e
			public const int headerdate = 2131231038;
			
			// aapt resource value: 0x7f080286
			public const int hold_txt = 2131231366;
			
			// aapt resource value: 0x7f08006f
			public const int horizontalScrollView1 = 2131230831;
			
			// aapt resource value: 0x7f080287
			public const int howmanylabel = 2131231367;
			
			// aapt resource value: 0x7f080288
			public const int icon = 2131231368;
			
			// aapt resource value: 0x7f080289
			public const int iconArrow = 2131231369;
			
			// aapt resource value: 0x7f08028a
			public const int iconImage = 2131231370;
			
			// aapt resource value: 0x7f08028b
			public const int iconText = 2131231371;
			
			// aapt resource value: 0x7f080139
			public const int id_no = 2131231033;
			
			// aapt resource value: 0x7f080023
			public const int iimgSeperateLine3 = 2131230755;
			
			// aapt resource value: 0x7f080192
			public const int imagHeader = 2131231122;
			
			// aapt resource value: 0x7f08018b
			public const int imagLine = 2131231115;
			
			// aapt resource value: 0x7f08028c
			public const int imageCenter = 2131231372;
			
			// aapt resource value: 0x7f08028d
			public const int imageLeft = 2131231373;
			
			// aapt resource value: 0x7f08028e
			public const int imageRight = 2131231374;
			
			// aapt resource value: 0x7f08028f
			public const int imageView = 2131231375;
			
			// aapt resource value: 0x7f080013
			public const int imageView1 = 2131230739;
			
			// aapt resource value: 0x7f080101
			public const int imageView10 = 2131230977;
			
			// aapt resource value: 0x7f080103
			public const int imageView11 = 2131230979;
			
			// aapt resource value: 0x7f080104
			public const int imageView12 = 2131230980;
			
			// aapt resource value: 0x7f08010b
			public const int imageView13 = 2131230987;
			
			// aapt resource value: 0x7f080026
			public const int imageView2 = 2131230758;
			
			// aapt resource value: 0x7f080028
			public const int imageView3 = 2131230760;
			
			// aapt resource value: 0x7f08003d
			public const int imageView4 = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int imageView5 = 2131230782;
			
			// aapt resource value: 0x7f080044
			public const int imageView6 = 2131230788;
			
			// aapt resource value: 0x7f080041
			public const int imageView7 = 2131230785;
			
			// aapt resource value: 0x7f08005d
			public const int imageView8 = 2131230813;
			
			// aapt resource value: 0x7f080060
			public const int imageView9 = 2131230816;
			
			// aapt resource value: 0x7f08009a
			public const int imageView_account = 2131230874;
			
			// aapt resource value: 0x7f08009e
			public const int imageView_arrow = 2131230878;
			
			// aapt resource value: 0x7f08004b
			public const int imageView_bottomline = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int imageView_centerline = 2131230796;
			
			// aapt resource value: 0x7f080183
			public const int imageView_icon = 2131231107;
			
			// aapt resource value: 0x7f080093
			public const int imageView_mainFragment_totalfundbottom = 2131230867;
			
			// aapt resource value: 0x7f08015a
			public const int imageView_menu_left_listitem_divider = 2131231066;
			
			// aapt resource value: 0x7f08015b
			public const int imageView_menu_left_listitem_divider_bottom = 2131231067;
			
			// aapt resource value: 0x7f080046
			public const int imageView_rmb = 2131230790;
			
			// aapt resource value: 0x7f080072
			public const int imageView_star = 2131230834;
			
			// aapt resource value: 0x7f08004a
			public const int imageView_topline = 2131230794;
			
			// aapt resource value: 0x7f080290
			public const int image_view1 = 2131231376;
			
			// aapt resource value: 0x7f080291
			public const int image_view2 = 2131231377;
			
			// aapt resource value: 0x7f080292
			public const int image_view3 = 2131231378;
			
			// aapt resource value: 0x7f080293
			public const int image_view4 = 2131231379;
			
			// aapt resource value: 0x7f080294
			public const int image_view5 = 2131231380;
			
			// aapt resource value: 0x7f080295
			public const int image_view6 = 2131231381;
			
			// aapt resource value: 0x7f08002e
			public const int imageview = 2131230766;
			
			// aapt resource value: 0x7f080296
			public const int imageview1 = 2131231382;
			
			// aapt resource value: 0x7f080297
			public const int imageview2 = 2131231383;
			
			// aapt resource value: 0x7f080298
			public const int imageview3 = 2131231384;
			
			// aapt resource value: 0x7f080299
			public const int imageview4 = 2131231385;
			
			// aapt resource value: 0x7f08029a
			public const int imageview5 = 2131231386;
			
			// aapt resource value: 0x7f08029b
			public const int imageview6 = 2131231387;
			
			// aapt resource value: 0x7f08029c
			public const int imageview7 = 2131231388;
			
			// aapt resource value: 0x7f08029d
			public const int imageview8 = 2131231389;
			
			// aapt resource value: 0x7f08010e
			public const int imageview_success = 2131230990;
			
			// aapt resource value: 0x7f08029e
			public const int img = 2131231390;
			
			// aapt resource value: 0x7f080016
			public const int imgBankLogo = 2131230742;
			
			// aapt resource value: 0x7f08029f
			public const int imgFive = 2131231391;
			
			// aapt resource value: 0x7f0802a0
			public const int imgFour = 2131231392;
			
			// aapt resource value: 0x7f0802a1
			public const int imgOne = 2131231393;
			
			// aapt resource value: 0x7f080125
			public const int imgResult_check = 2131231013;
			
			// aapt resource value: 0x7f08001b
			public const int imgSelectBank = 2131230747;
			
			// aapt resource value: 0x7f08001f
			public const int imgSelectDate = 2131230751;
			
			// aapt resource value: 0x7f08001c
			public const int imgSeperateLine1 = 2131230748;
			
			// aapt resource value: 0x7f080020
			public const int imgSeperateLine2 = 2131230752;
			
			// aapt resource value: 0x7f0802a2
			public const int imgThree = 2131231394;
			
			// aapt resource value: 0x7f0802a3
			public const int imgTwo = 2131231395;
			
			// aapt resource value: 0x7f0802a4
			public const int img_icon = 2131231396;
			
			// aapt resource value: 0x7f0802a5
			public const int img_isfocus = 2131231397;
			
			// aapt resource value: 0x7f0802a6
			public const int img_select_bank = 2131231398;
			
			// aapt resource value: 0x7f0802a7
			public const int img_select_date = 2131231399;
			
			// aapt resource value: 0x7f0802a8
			public const int inBtn = 2131231400;
			
			// aapt resource value: 0x7f080039
			public const int include1 = 2131230777;
			
			// aapt resource value: 0x7f0802a9
			public const int incomeLinearLayout = 2131231401;
			
			// aapt resource value: 0x7f0802aa
			public const int incomeListView = 2131231402;
			
			// aapt resource value: 0x7f0802ab
			public const int incomeNoRecord = 2131231403;
			
			// aapt resource value: 0x7f0800d4
			public const int income_animparent = 2131230932;
			
			// aapt resource value: 0x7f0802ac
			public const int income_list_textview1 = 2131231404;
			
			// aapt resource value: 0x7f0802ad
			public const int income_list_textview2 = 2131231405;
			
			// aapt resource value: 0x7f0802ae
			public const int income_list_textview3 = 2131231406;
			
			// aapt resource value: 0x7f0802af
			public const int income_option1 = 2131231407;
			
			// aapt resource value: 0x7f0802b0
			public const int income_option2 = 2131231408;
			
			// aapt resource value: 0x7f0802b1
			public const int income_option3 = 2131231409;
			
			// aapt resource value: 0x7f0802b2
			public const int income_query_country_imageButton = 2131231410;
			
			// aapt resource value: 0x7f0802b3
			public const int income_query_listview1_item_Innerlayout_textView = 2131231411;
			
			// aapt resource value: 0x7f0802b4
			public const int income_query_piechart = 2131231412;
			
			// aapt resource value: 0x7f0802b5
			public const int income_query_positive_imageButton = 2131231413;
			
			// aapt resource value: 0x7f0802b6
			public const int income_query_textview = 2131231414;
			
			// aapt resource value: 0x7f0802b7
			public const int income_query_viewPager2_listView = 2131231415;
			
			// aapt resource value: 0x7f0802b8
			public const int income_segment = 2131231416;
			
			// aapt resource value: 0x7f0802b9
			public const int indicateImage = 2131231417;
			
			// aapt resource value: 0x7f08019f
			public const int input = 2131231135;
			
			// aapt resource value: 0x7f0802ba
			public const int inputText = 2131231418;
			
			// aapt resource value: 0x7f080117
			public const int input_parent = 2131230999;
			
			// aapt resource value: 0x7f0802bb
			public const int investment_type = 2131231419;
			
			// aapt resource value: 0x7f0802bc
			public const int isfocus = 2131231420;
			
			// aapt resource value: 0x7f0802bd
			public const int itemValueText = 2131231421;
			
			// aapt resource value: 0x7f0802be
			public const int item_icon = 2131231422;
			
			// aapt resource value: 0x7f0802bf
			public const int item_title = 2131231423;
			
			// aapt resource value: 0x7f0802c0
			public const int iv2 = 2131231424;
			
			// aapt resource value: 0x7f0802c1
			public const int iv3 = 2131231425;
			
			// aapt resource value: 0x7f0802c2
			public const int ivFavor = 2131231426;
			
			// aapt resource value: 0x7f0802c3
			public const int ivTabRightArrowSec = 2131231427;
			
			// aapt resource value: 0x7f0802c4
			public const int iv_arrow1 = 2131231428;
			
			// aapt resource value: 0x7f0802c5
			public const int iv_arrow2 = 2131231429;
			
			// aapt resource value: 0x7f0802c6
			public const int iv_arrow3 = 2131231430;
			
			// aapt resource value: 0x7f0802c7
			public const int iv_arrow4 = 2131231431;
			
			// aapt resource value: 0x7f0802c8
			public const int iv_pause = 2131231432;
			
			// aapt resource value: 0x7f0802c9
			public const int kLayout = 2131231433;
			
			// aapt resource value: 0x7f0802ca
			public const int kefu_parent = 2131231434;
			
			// aapt resource value: 0x7f0802cb
			public const int key = 2131231435;
			
			// aapt resource value: 0x7f0802cc
			public const int kind = 2131231436;
			
			// aapt resource value: 0x7f0802cd
			public const int labelRow1Column1 = 2131231437;
			
			// aapt resource value: 0x7f0802ce
			public const int labelRow1Column2 = 2131231438;
			
			// aapt resource value: 0x7f0802cf
			public const int labelRow2Column2 = 2131231439;
			
			// aapt resource value: 0x7f0802d0
			public const int labelRow3Column2 = 2131231440;
			
			// aapt resource value: 0x7f0802d1
			public const int labelRow4Column2 = 2131231441;
			
			// aapt resource value: 0x7f0802d2
			public const int labelRow5Column2 = 2131231442;
			
			// aapt resource value: 0x7f0802d3
			public const int labelRow6Column2 = 2131231443;
			
			// aapt resource value: 0x7f0802d4
			public const int labelRow7Column2 = 2131231444;
			
			// aapt resource value: 0x7f0802d5
			public const int lastyear_shouyi_value = 2131231445;
			
			// aapt resource value: 0x7f0802d6
			public const int layout_dragpanel = 2131231446;
			
			// aapt resource value: 0x7f08010d
			public const int layout_success = 2131230989;
			
			// aapt resource value: 0x7f0802d7
			public const int layout_tips_parent = 2131231447;
			
			// aapt resource value: 0x7f080111
			public const int layout_to_bank = 2131230993;
			
			// aapt resource value: 0x7f0802d8
			public const int layout_user_top_login = 2131231448;
			
			// aapt resource value: 0x7f0802d9
			public const int layout_view = 2131231449;
			
			// aapt resource value: 0x7f0802da
			public const int left = 2131231450;
			
			// aapt resource value: 0x7f0802db
			public const int left_name = 2131231451;
			
			// aapt resource value: 0x7f080007
			public const int left_zone = 2131230727;
			
			// aapt resource value: 0x7f0802dc
			public const int lefttitlebar = 2131231452;
			
			// aapt resource value: 0x7f0802dd
			public const int line = 2131231453;
			
			// aapt resource value: 0x7f0802de
			public const int lineChart = 2131231454;
			
			// aapt resource value: 0x7f080169
			public const int lineChart1 = 2131231081;
			
			// aapt resource value: 0x7f0800c7
			public const int lineChart_myassert = 2131230919;
			
			// aapt resource value: 0x7f0802df
			public const int lineImage = 2131231455;
			
			// aapt resource value: 0x7f0802e0
			public const int lineListView = 2131231456;
			
			// aapt resource value: 0x7f0802e1
			public const int lineOne = 2131231457;
			
			// aapt resource value: 0x7f0802e2
			public const int line_chart = 2131231458;
			
			// aapt resource value: 0x7f0802e3
			public const int line_list_view = 2131231459;
			
			// aapt resource value: 0x7f0800cf
			public const int linearLayout = 2131230927;
			
			// aapt resource value: 0x7f08000a
			public const int linearLayout1 = 2131230730;
			
			// aapt resource value: 0x7f080100
			public const int linearLayout10 = 2131230976;
			
			// aapt resource value: 0x7f08010c
			public const int linearLayout11 = 2131230988;
			
			// aapt resource value: 0x7f080133
			public const int linearLayout12 = 2131231027;
			
			// aapt resource value: 0x7f0800fa
			public const int linearLayout13 = 2131230970;
			
			// aapt resource value: 0x7f080134
			public const int linearLayout14 = 2131231028;
			
			// aapt resource value: 0x7f08012c
			public const int linearLayout15 = 2131231020;
			
			// aapt resource value: 0x7f08012d
			public const int linearLayout16 = 2131231021;
			
			// aapt resource value: 0x7f08012e
			public const int linearLayout17 = 2131231022;
			
			// aapt resource value: 0x7f080130
			public const int linearLayout18 = 2131231024;
			
			// aapt resource value: 0x7f080132
			public const int linearLayout19 = 2131231026;
			
			// aapt resource value: 0x7f080025
			public const int linearLayout2 = 2131230757;
			
			// aapt resource value: 0x7f080135
			public const int linearLayout20 = 2131231029;
			
			// aapt resource value: 0x7f080021
			public const int linearLayout3 = 2131230753;
			
			// aapt resource value: 0x7f080017
			public const int linearLayout4 = 2131230743;
			
			// aapt resource value: 0x7f0800a8
			public const int linearLayout5 = 2131230888;
			
			// aapt resource value: 0x7f0800ac
			public const int linearLayout6 = 2131230892;
			
			// aapt resource value: 0x7f0800b0
			public const int linearLayout7 = 2131230896;
			
			// aapt resource value: 0x7f0800ed
			public const int linearLayout8 = 2131230957;
			
			// aapt resource value: 0x7f0800fe
			public const int linearLayout9 = 2131230974;
			
			// aapt resource value: 0x7f080034
			public const int linearLayoutList = 2131230772;
			
			// aapt resource value: 0x7f0800d1
			public const int linearLayout_chart = 2131230929;
			
			// aapt resource value: 0x7f0800df
			public const int linearLayout_detail = 2131230943;
			
			// aapt resource value: 0x7f080070
			public const int linearLayout_fundtype1 = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int linearLayout_fundtype2 = 2131230833;
			
			// aapt resource value: 0x7f0800d3
			public const int linearLayout_income = 2131230931;
			
			// aapt resource value: 0x7f080174
			public const int linearLayout_option = 2131231092;
			
			// aapt resource value: 0x7f080032
			public const int linearLayout_parent = 2131230770;
			
			// aapt resource value: 0x7f080195
			public const int linearlayout1 = 2131231125;
			
			// aapt resource value: 0x7f0802e4
			public const int linechart2 = 2131231460;
			
			// aapt resource value: 0x7f0802e5
			public const int linecontent = 2131231461;
			
			// aapt resource value: 0x7f0802e6
			public const int linelayout_text = 2131231462;
			
			// aapt resource value: 0x7f0802e7
			public const int listName = 2131231463;
			
			// aapt resource value: 0x7f0802e8
			public const int listView = 2131231464;
			
			// aapt resource value: 0x7f080010
			public const int listView1 = 2131230736;
			
			// aapt resource value: 0x7f08007d
			public const int listView_fundlist = 2131230845;
			
			// aapt resource value: 0x7f080090
			public const int listView_mainFragment_notification = 2131230864;
			
			// aapt resource value: 0x7f080121
			public const int listView_option = 2131231009;
			
			// aapt resource value: 0x7f080128
			public const int listView_recommand_fund = 2131231016;
			
			// aapt resource value: 0x7f080129
			public const int listView_right_menu = 2131231017;
			
			// aapt resource value: 0x7f080136
			public const int listView_select = 2131231030;
			
			// aapt resource value: 0x7f080138
			public const int listView_tips = 2131231032;
			
			// aapt resource value: 0x7f0802e9
			public const int list_body = 2131231465;
			
			// aapt resource value: 0x7f0802ea
			public const int list_fund_history = 2131231466;
			
			// aapt resource value: 0x7f0802eb
			public const int list_view = 2131231467;
			
			// aapt resource value: 0x7f080097
			public const int list_view_menu = 2131230871;
			
			// aapt resource value: 0x7f0802ec
			public const int listview = 2131231468;
			
			// aapt resource value: 0x7f080098
			public const int listview_back = 2131230872;
			
			// aapt resource value: 0x7f0802ed
			public const int listview_base = 2131231469;
			
			// aapt resource value: 0x7f080173
			public const int listview_item_fund_list = 2131231091;
			
			// aapt resource value: 0x7f0802ee
			public const int listview_option = 2131231470;
			
			// aapt resource value: 0x7f08013b
			public const int listview_record = 2131231035;
			
			// aapt resource value: 0x7f08007c
			public const int listview_search = 2131230844;
			
			// aapt resource value: 0x7f0802ef
			public const int llFundTypeBom = 2131231471;
			
			// aapt resource value: 0x7f0802f0
			public const int llSort = 2131231472;
			
			// aapt resource value: 0x7f0802f1
			public const int llTypeMenu = 2131231473;
			
			// aapt resource value: 0x7f0802f2
			public const int llb_fund_share = 2131231474;
			
			// aapt resource value: 0x7f0802f3
			public const int llb_fund_share_bank = 2131231475;
			
			// aapt resource value: 0x7f0802f4
			public const int llb_fund_share_noshare = 2131231476;
			
			// aapt resource value: 0x7f0802f5
			public const int llbuy = 2131231477;
			
			// aapt resource value: 0x7f0801a8
			public const int loadingImage = 2131231144;
			
			// aapt resource value: 0x7f0801a6
			public const int loadingProgressBar = 2131231142;
			
			// aapt resource value: 0x7f0801a9
			public const int loadingProgressWheel = 2131231145;
			
			// aapt resource value: 0x7f0801b2
			public const int loading_view = 2131231154;
			
			// aapt resource value: 0x7f0802f6
			public const int login_btn = 2131231478;
			
			// aapt resource value: 0x7f0802f7
			public const int login_button = 2131231479;
			
			// aapt resource value: 0x7f0801b4
			public const int login_view = 2131231156;
			
			// aapt resource value: 0x7f0802f8
			public const int logoimageview = 2131231480;
			
			// aapt resource value: 0x7f0802f9
			public const int loption = 2131231481;
			
			// aapt resource value: 0x7f0802fa
			public const int lsv_action = 2131231482;
			
			// aapt resource value: 0x7f0802fb
			public const int lt_success = 2131231483;
			
			// aapt resource value: 0x7f0802fc
			public const int lt_tobank = 2131231484;
			
			// aapt resource value: 0x7f0802fd
			public const int lv_search = 2131231485;
			
			// aapt resource value: 0x7f0802fe
			public const int main_content = 2131231486;
			
			// aapt resource value: 0x7f0802ff
			public const int mainactivity_rightzone_contentview = 2131231487;
			
			// aapt resource value: 0x7f080300
			public const int mainactivity_rightzone_dragview = 2131231488;
			
			// aapt resource value: 0x7f080301
			public const int mainactivity_rightzone_scrollview = 2131231489;
			
			// aapt resource value: 0x7f080302
			public const int manager = 2131231490;
			
			// aapt resource value: 0x7f080303
			public const int menuView = 2131231491;
			
			// aapt resource value: 0x7f080185
			public const int menu_info = 2131231109;
			
			// aapt resource value: 0x7f080184
			public const int menu_title = 2131231108;
			
			// aapt resource value: 0x7f080304
			public const int mid = 2131231492;
			
			// aapt resource value: 0x7f080305
			public const int middle_name = 2131231493;
			
			// aapt resource value: 0x7f0800cd
			public const int middle_view = 2131230925;
			
			// aapt resource value: 0x7f080008
			public const int middle_zone = 2131230728;
			
			// aapt resource value: 0x7f080306
			public const int mode = 2131231494;
			
			// aapt resource value: 0x7f080307
			public const int modify = 2131231495;
			
			// aapt resource value: 0x7f080308
			public const int money = 2131231496;
			
			// aapt resource value: 0x7f080309
			public const int moneyText = 2131231497;
			
			// aapt resource value: 0x7f08030a
			public const int my_asset_bottom_btn = 2131231498;
			
			// aapt resource value: 0x7f08030b
			public const int my_asset_middle_btn = 2131231499;
			
			// aapt resource value: 0x7f08030c
			public const int my_asset_scrollview = 2131231500;
			
			// aapt resource value: 0x7f08017e
			public const int name = 2131231102;
			
			// aapt resource value: 0x7f08030d
			public const int name2 = 2131231501;
			
			// aapt resource value: 0x7f08030e
			public const int name3 = 2131231502;
			
			// aapt resource value: 0x7f08030f
			public const int name4 = 2131231503;
			
			// aapt resource value: 0x7f080310
			public const int nameTextView1 = 2131231504;
			
			// aapt resource value: 0x7f080311
			public const int nameTextView2 = 2131231505;
			
			// aapt resource value: 0x7f080312
			public const int nameTextView3 = 2131231506;
			
			// aapt resource value: 0x7f080313
			public const int navigate_search = 2131231507;
			
			// aapt resource value: 0x7f080314
			public const int next_btn = 2131231508;
			
			// aapt resource value: 0x7f0800af
			public const int nine = 2131230895;
			
			// aapt resource value: 0x7f0800f6
			public const int no_sms_parent = 2131230966;
			
			// aapt resource value: 0x7f080086
			public const int norecord = 2131230854;
			
			// aapt resource value: 0x7f0800db
			public const int norecord_income = 2131230939;
			
			// aapt resource value: 0x7f080315
			public const int norecord_text = 2131231509;
			
			// aapt resource value: 0x7f080316
			public const int norecord_textview = 2131231510;
			
			// aapt resource value: 0x7f080317
			public const int note_value = 2131231511;
			
			// aapt resource value: 0x7f0800a5
			public const int one = 2131230885;
			
			// aapt resource value: 0x7f080318
			public const int oneMonth = 2131231512;
			
			// aapt resource value: 0x7f080319
			public const int oneYear = 2131231513;
			
			// aapt resource value: 0x7f08031a
			public const int open_account_input_image1 = 2131231514;
			
			// aapt resource value: 0x7f08031b
			public const int open_account_input_image2 = 2131231515;
			
			// aapt resource value: 0x7f08031c
			public const int open_account_input_image3 = 2131231516;
			
			// aapt resource value: 0x7f08031d
			public const int open_account_input_image4 = 2131231517;
			
			// aapt resource value: 0x7f08031e
			public const int open_account_input_image5 = 2131231518;
			
			// aapt resource value: 0x7f08031f
			public const int open_account_input_image6 = 2131231519;
			
			// aapt resource value: 0x7f080320
			public const int open_account_password_agreement_parent = 2131231520;
			
			// aapt resource value: 0x7f080321
			public const int open_account_password_check_box1 = 2131231521;
			
			// aapt resource value: 0x7f080322
			public const int open_account_password_check_box2 = 2131231522;
			
			// aapt resource value: 0x7f080323
			public const int open_account_password_check_image1 = 2131231523;
			
			// aapt resource value: 0x7f080324
			public const int open_account_password_check_image2 = 2131231524;
			
			// aapt resource value: 0x7f080325
			public const int open_account_password_commit = 2131231525;
			
			// aapt resource value: 0x7f080326
			public const int open_account_password_parent1 = 2131231526;
			
			// aapt resource value: 0x7f080327
			public const int open_account_password_parent2 = 2131231527;
			
			// aapt resource value: 0x7f080328
			public const int open_account_password_title = 2131231528;
			
			// aapt resource value: 0x7f080329
			public const int open_account_password_tv_agreement1 = 2131231529;
			
			// aapt resource value: 0x7f08032a
			public const int open_account_password_tv_agreement2 = 2131231530;
			
			// aapt resource value: 0x7f08032b
			public const int option1 = 2131231531;
			
			// aapt resource value: 0x7f080074
			public const int option2 = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int option3 = 2131230837;
			
			// aapt resource value: 0x7f08032c
			public const int optionview = 2131231532;
			
			// aapt resource value: 0x7f08032d
			public const int other_type_btn = 2131231533;
			
			// aapt resource value: 0x7f08032e
			public const int outBtn = 2131231534;
			
			// aapt resource value: 0x7f08003b
			public const int parent = 2131230779;
			
			// aapt resource value: 0x7f08015d
			public const int parentLinearLayout = 2131231069;
			
			// aapt resource value: 0x7f08015c
			public const int parentRelativeLayout = 2131231068;
			
			// aapt resource value: 0x7f08032f
			public const int parent_view = 2131231535;
			
			// aapt resource value: 0x7f080058
			public const int parentview = 2131230808;
			
			// aapt resource value: 0x7f08016a
			public const int parogressChart1 = 2131231082;
			
			// aapt resource value: 0x7f0801b0
			public const int passwordLayout = 2131231152;
			
			// aapt resource value: 0x7f080330
			public const int password_edit = 2131231536;
			
			// aapt resource value: 0x7f080188
			public const int password_editText = 2131231112;
			
			// aapt resource value: 0x7f080331
			public const int password_edittext = 2131231537;
			
			// aapt resource value: 0x7f080332
			public const int password_layout = 2131231538;
			
			// aapt resource value: 0x7f080118
			public const int password_parent = 2131231000;
			
			// aapt resource value: 0x7f080333
			public const int percent_textview = 2131231539;
			
			// aapt resource value: 0x7f080334
			public const int percent_txt = 2131231540;
			
			// aapt resource value: 0x7f080335
			public const int personalIcon = 2131231541;
			
			// aapt resource value: 0x7f080087
			public const int personal_fund_listview = 2131230855;
			
			// aapt resource value: 0x7f080336
			public const int photoBtn = 2131231542;
			
			// aapt resource value: 0x7f080337
			public const int picker = 2131231543;
			
			// aapt resource value: 0x7f080338
			public const int pillarchart = 2131231544;
			
			// aapt resource value: 0x7f0800c8
			public const int pillarchart_myassert = 2131230920;
			
			// aapt resource value: 0x7f080339
			public const int plannedInvestmentRecordListView = 2131231545;
			
			// aapt resource value: 0x7f08033a
			public const int points_boder = 2131231546;
			
			// aapt resource value: 0x7f08033b
			public const int points_parent = 2131231547;
			
			// aapt resource value: 0x7f08033c
			public const int process = 2131231548;
			
			// aapt resource value: 0x7f0801b5
			public const int progressBar1 = 2131231157;
			
			// aapt resource value: 0x7f08033d
			public const int progress_chart = 2131231549;
			
			// aapt resource value: 0x7f08033e
			public const int progressbar = 2131231550;
			
			// aapt resource value: 0x7f08033f
			public const int progressbarLayout = 2131231551;
			
			// aapt resource value: 0x7f0800d2
			public const int progresschart_myassert = 2131230930;
			
			// aapt resource value: 0x7f080340
			public const int projDate = 2131231552;
			
			// aapt resource value: 0x7f080341
			public const int projectName = 2131231553;
			
			// aapt resource value: 0x7f080342
			public const int prompt_linear_layout = 2131231554;
			
			// aapt resource value: 0x7f080082
			public const int purchaseLayout = 2131230850;
			
			// aapt resource value: 0x7f080343
			public const int purchase_btn = 2131231555;
			
			// aapt resource value: 0x7f080344
			public const int quitlogin_button = 2131231556;
			
			// aapt resource value: 0x7f08019c
			public const int radioButton1 = 2131231132;
			
			// aapt resource value: 0x7f080345
			public const int radioGroup = 2131231557;
			
			// aapt resource value: 0x7f080172
			public const int radioGroup1 = 2131231090;
			
			// aapt resource value: 0x7f080346
			public const int radioGroupLayout = 2131231558;
			
			// aapt resource value: 0x7f0800a3
			public const int realtivelayout_quick_login = 2131230883;
			
			// aapt resource value: 0x7f0800e9
			public const int redeemBtn = 2131230953;
			
			// aapt resource value: 0x7f080347
			public const int redemption_rule_layout = 2131231559;
			
			// aapt resource value: 0x7f08019b
			public const int refresh = 2131231131;
			
			// aapt resource value: 0x7f080348
			public const int refreshCard = 2131231560;
			
			// aapt resource value: 0x7f080078
			public const int refresh_listview = 2131230840;
			
			// aapt resource value: 0x7f080349
			public const int register_btn = 2131231561;
			
			// aapt resource value: 0x7f08034a
			public const int reinvestment = 2131231562;
			
			// aapt resource value: 0x7f08000b
			public const int relativeLayout1 = 2131230731;
			
			// aapt resource value: 0x7f08005e
			public const int relativeLayout10 = 2131230814;
			
			// aapt resource value: 0x7f08018c
			public const int relativeLayout11 = 2131231116;
			
			// aapt resource value: 0x7f08018a
			public const int relativeLayout12 = 2131231114;
			
			// aapt resource value: 0x7f080011
			public const int relativeLayout2 = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int relativeLayout3 = 2131230738;
			
			// aapt resource value: 0x7f080045
			public const int relativeLayout4 = 2131230789;
			
			// aapt resource value: 0x7f080061
			public const int relativeLayout5 = 2131230817;
			
			// aapt resource value: 0x7f080049
			public const int relativeLayout6 = 2131230793;
			
			// aapt resource value: 0x7f080051
			public const int relativeLayout7 = 2131230801;
			
			// aapt resource value: 0x7f080054
			public const int relativeLayout8 = 2131230804;
			
			// aapt resource value: 0x7f08005c
			public const int relativeLayout9 = 2131230812;
			
			// aapt resource value: 0x7f0800dd
			public const int relativeLayoutAccount = 2131230941;
			
			// aapt resource value: 0x7f080150
			public const int relativeLayout_anim = 2131231056;
			
			// aapt resource value: 0x7f080122
			public const int relativeLayout_bar = 2131231010;
			
			// aapt resource value: 0x7f08008e
			public const int relativeLayout_bottom = 2131230862;
			
			// aapt resource value: 0x7f0800d5
			public const int relativeLayout_date = 2131230933;
			
			// aapt resource value: 0x7f080088
			public const int relativeLayout_first = 2131230856;
			
			// aapt resource value: 0x7f08009b
			public const int relativeLayout_logintype = 2131230875;
			
			// aapt resource value: 0x7f0800e4
			public const int relativeLayout_norecord = 2131230948;
			
			// aapt resource value: 0x7f0800da
			public const int relativeLayout_norecord1 = 2131230938;
			
			// aapt resource value: 0x7f080099
			public const int relativeLayout_parent = 2131230873;
			
			// aapt resource value: 0x7f080113
			public const int relativeLayout_top = 2131230995;
			
			// aapt resource value: 0x7f08006b
			public const int relativelayout = 2131230827;
			
			// aapt resource value: 0x7f08034b
			public const int reset = 2131231563;
			
			// aapt resource value: 0x7f08034c
			public const int resetText = 2131231564;
			
			// aapt resource value: 0x7f08034d
			public const int reset_bottom = 2131231565;
			
			// aapt resource value: 0x7f08034e
			public const int restoreBankLStview = 2131231566;
			
			// aapt resource value: 0x7f08034f
			public const int result_aggressive = 2131231567;
			
			// aapt resource value: 0x7f080350
			public const int result_cautious = 2131231568;
			
			// aapt resource value: 0x7f080351
			public const int result_initiative = 2131231569;
			
			// aapt resource value: 0x7f080352
			public const int result_moderate = 2131231570;
			
			// aapt resource value: 0x7f080353
			public const int result_view = 2131231571;
			
			// aapt resource value: 0x7f080354
			public const int right = 2131231572;
			
			// aapt resource value: 0x7f080355
			public const int right_listview = 2131231573;
			
			// aapt resource value: 0x7f080006
			public const int right_zone = 2131230726;
			
			// aapt resource value: 0x7f080009
			public const int right_zone_listview = 2131230729;
			
			// aapt resource value: 0x7f080356
			public const int rightright = 2131231574;
			
			// aapt resource value: 0x7f080357
			public const int rlCards = 2131231575;
			
			// aapt resource value: 0x7f080358
			public const int rlOption2 = 2131231576;
			
			// aapt resource value: 0x7f080359
			public const int rlOption3 = 2131231577;
			
			// aapt resource value: 0x7f08035a
			public const int root_linearLayout = 2131231578;
			
			// aapt resource value: 0x7f08035b
			public const int saveBtn = 2131231579;
			
			// aapt resource value: 0x7f08035c
			public const int savebtn = 2131231580;
			
			// aapt resource value: 0x7f080033
			public const int scrollView1 = 2131230771;
			
			// aapt resource value: 0x7f080096
			public const int searchView1 = 2131230870;
			
			// aapt resource value: 0x7f08014d
			public const int searchview_search = 2131231053;
			
			// aapt resource value: 0x7f080084
			public const int segment = 2131230852;
			
			// aapt resource value: 0x7f08035d
			public const int segment1 = 2131231581;
			
			// aapt resource value: 0x7f08035e
			public const int segment_id = 2131231582;
			
			// aapt resource value: 0x7f0800de
			public const int segment_income = 2131230942;
			
			// aapt resource value: 0x7f08035f
			public const int select_date = 2131231583;
			
			// aapt resource value: 0x7f080079
			public const int selection_btn = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int selection_image = 2131230842;
			
			// aapt resource value: 0x7f0801a0
			public const int send = 2131231136;
			
			// aapt resource value: 0x7f080164
			public const int seperateLine = 2131231076;
			
			// aapt resource value: 0x7f0800ad
			public const int seven = 2131230893;
			
			// aapt resource value: 0x7f080360
			public const int seventh_item = 2131231584;
			
			// aapt resource value: 0x7f080361
			public const int share = 2131231585;
			
			// aapt resource value: 0x7f080362
			public const int share_txt = 2131231586;
			
			// aapt resource value: 0x7f080363
			public const int simple_create_gesture_layout1 = 2131231587;
			
			// aapt resource value: 0x7f0800ab
			public const int six = 2131230891;
			
			// aapt resource value: 0x7f080364
			public const int sixth_item = 2131231588;
			
			// aapt resource value: 0x7f080365
			public const int smsRefresh = 2131231589;
			
			// aapt resource value: 0x7f0800fc
			public const int sms_btn = 2131230972;
			
			// aapt resource value: 0x7f0800f9
			public const int sms_parent = 2131230969;
			
			// aapt resource value: 0x7f08007b
			public const int sort_btn = 2131230843;
			
			// aapt resource value: 0x7f080366
			public const int start_background = 2131231590;
			
			// aapt resource value: 0x7f0801b3
			public const int start_bg = 2131231155;
			
			// aapt resource value: 0x7f080080
			public const int subscribeLayout = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int subscribeListview = 2131230849;
			
			// aapt resource value: 0x7f080367
			public const int subscribe_listview = 2131231591;
			
			// aapt resource value: 0x7f080368
			public const int subtitle_name = 2131231592;
			
			// aapt resource value: 0x7f080369
			public const int sure_btn = 2131231593;
			
			// aapt resource value: 0x7f08036a
			public const int surfingbtn = 2131231594;
			
			// aapt resource value: 0x7f08036b
			public const int svFundTypeBar = 2131231595;
			
			// aapt resource value: 0x7f08036c
			public const int sv_search = 2131231596;
			
			// aapt resource value: 0x7f0801a1
			public const int switch1 = 2131231137;
			
			// aapt resource value: 0x7f08015e
			public const int switchButton = 2131231070;
			
			// aapt resource value: 0x7f08036d
			public const int switch_btn = 2131231597;
			
			// aapt resource value: 0x7f08036e
			
			// aapt resource value: 0x7f080002
			public const int tag_first = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int tag_second = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int tag_third = 2131230724;
			
			// aapt resource value: 0x7f08036f
			public const int tansferinfund_text = 2131231599;
			
			// aapt resource value: 0x7f080370
			public const int target = 2131231600;
			
			// aapt resource value: 0x7f080371
			public const int tbly_growth = 2131231601;
			
			// aapt resource value: 0x7f080372
			public const int test_btn = 2131231602;
			
			// aapt resource value: 0x7f080373
			public const int textTips = 2131231603;
			
			// aapt resource value: 0x7f080374
			public const int textView = 2131231604;
			
			// aapt resource value: 0x7f08000c
			public const int textView1 = 2131230732;
			
			// aapt resource value: 0x7f080053
			public const int textView10 = 2131230803;
			
			// aapt resource value: 0x7f080055
			public const int textView11 = 2131230805;
			
			// aapt resource value: 0x7f08012f
			public const int textView12 = 2131231023;
			
			// aapt resource value: 0x7f080131
			public const int textView13 = 2131231025;
			
			// aapt resource value: 0x7f080142
			public const int textView14 = 2131231042;
			
			// aapt resource value: 0x7f080144
			public const int textView15 = 2131231044;
			
			// aapt resource value: 0x7f080146
			public const int textView16 = 2131231046;
			
			// aapt resource value: 0x7f080157
			public const int textView17 = 2131231063;
			
			// aapt resource value: 0x7f080165
			public const int textView18 = 2131231077;
			
			// aapt resource value: 0x7f080166
			public const int textView19 = 2131231078;
			
			// aapt resource value: 0x7f08000d
			public const int textView2 = 2131230733;
			
			// aapt resource value: 0x7f080167
			public const int textView20 = 2131231079;
			
			// aapt resource value: 0x7f080168
			public const int textView21 = 2131231080;
			
			// aapt resource value: 0x7f080155
			public const int textView22 = 2131231061;
			
			// aapt resource value: 0x7f080156
			public const int textView23 = 2131231062;
			
			// aapt resource value: 0x7f08000e
			public const int textView3 = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int textView4 = 2131230735;
			
			// aapt resource value: 0x7f08003f
			public const int textView5 = 2131230783;
			
			// aapt resource value: 0x7f080040
			public const int textView6 = 2131230784;
			
			// aapt resource value: 0x7f080042
			public const int textView7 = 2131230786;
			
			// aapt resource value: 0x7f080043
			public const int textView8 = 2131230787;
			
			// aapt resource value: 0x7f080052
			public const int textView9 = 2131230802;
			
			// aapt resource value: 0x7f0801a7
			public const int textViewStatus = 2131231143;
			
			// aapt resource value: 0x7f08013f
			public const int textView_bank = 2131231039;
			
			// aapt resource value: 0x7f080141
			public const int textView_buydate = 2131231041;
			
			// aapt resource value: 0x7f080147
			public const int textView_code = 2131231047;
			
			// aapt resource value: 0x7f0800d6
			public const int textView_date = 2131230934;
			
			// aapt resource value: 0x7f08013d
			public const int textView_fundname = 2131231037;
			
			// aapt resource value: 0x7f080375
			public const int textView_growth_left = 2131231605;
			
			// aapt resource value: 0x7f080376
			public const int textView_growth_right = 2131231606;
			
			// aapt resource value: 0x7f080076
			public const int textView_income = 2131230838;
			
			// aapt resource value: 0x7f080048
			public const int textView_income_center = 2131230792;
			
			// aapt resource value: 0x7f080047
			public const int textView_income_top = 2131230791;
			
			// aapt resource value: 0x7f08018d
			public const int textView_info = 2131231117;
			
			// aapt resource value: 0x7f080377
			public const int textView_left_zone = 2131231607;
			
			// aapt resource value: 0x7f080154
			public const int textView_lineone1 = 2131231060;
			
			// aapt resource value: 0x7f080151
			public const int textView_linetwo1 = 2131231057;
			
			// aapt resource value: 0x7f080152
			public const int textView_linetwo2 = 2131231058;
			
			// aapt resource value: 0x7f080153
			public const int textView_linetwo3 = 2131231059;
			
			// aapt resource value: 0x7f08009d
			public const int textView_loginType = 2131230877;
			
			// aapt resource value: 0x7f080114
			public const int textView_message = 2131230996;
			
			// aapt resource value: 0x7f08009c
			public const int textView_name = 2131230876;
			
			// aapt resource value: 0x7f080186
			public const int textView_notification = 2131231110;
			
			// aapt resource value: 0x7f08004e
			public const int textView_notpay_income = 2131230798;
			
			// aapt resource value: 0x7f08018e
			public const int textView_one_month = 2131231118;
			
			// aapt resource value: 0x7f0800d7
			public const int textView_option1 = 2131230935;
			
			// aapt resource value: 0x7f0800e1
			public const int textView_option11 = 2131230945;
			
			// aapt resource value: 0x7f0800d8
			public const int textView_option2 = 2131230936;
			
			// aapt resource value: 0x7f0800e2
			public const int textView_option22 = 2131230946;
			
			// aapt resource value: 0x7f0800d9
			public const int textView_option3 = 2131230937;
			
			// aapt resource value: 0x7f0800e3
			public const int textView_option33 = 2131230947;
			
			// aapt resource value: 0x7f080077
			public const int textView_percent = 2131230839;
			
			// aapt resource value: 0x7f08018f
			public const int textView_percent1 = 2131231119;
			
			// aapt resource value: 0x7f080191
			public const int textView_percent3 = 2131231121;
			
			// aapt resource value: 0x7f08008a
			public const int textView_reset = 2131230858;
			
			// aapt resource value: 0x7f08013c
			public const int textView_state = 2131231036;
			
			// aapt resource value: 0x7f080190
			public const int textView_three_month = 2131231120;
			
			// aapt resource value: 0x7f080073
			public const int textView_title = 2131230835;
			
			// aapt resource value: 0x7f080050
			public const int textView_total_income = 2131230800;
			
			// aapt resource value: 0x7f0801a2
			public const int textView_tradeType = 2131231138;
			
			// aapt resource value: 0x7f080143
			public const int textView_tradedate = 2131231043;
			
			// aapt resource value: 0x7f080145
			public const int textView_tradetype = 2131231045;
			
			// aapt resource value: 0x7f08004f
			public const int textView_unuserable_remain = 2131230799;
			
			// aapt resource value: 0x7f08004d
			public const int textView_userable_remain = 2131230797;
			
			// aapt resource value: 0x7f080140
			public const int textView_value = 2131231040;
			
			// aapt resource value: 0x7f080378
			public const int text_fund_account = 2131231608;
			
			// aapt resource value: 0x7f080379
			public const int textview1 = 2131231609;
			
			// aapt resource value: 0x7f08037a
			public const int textview2 = 2131231610;
			
			// aapt resource value: 0x7f08037b
			public const int textview3 = 2131231611;
			
			// aapt resource value: 0x7f080120
			public const int textview_account_name = 2131231008;
			
			// aapt resource value: 0x7f08037c
			public const int textview_activity_toast = 2131231612;
			
			// aapt resource value: 0x7f08011a
			public const int textview_agreement1 = 2131231002;
			
			// aapt resource value: 0x7f08011d
			public const int textview_agreement2 = 2131231005;
			
			// aapt resource value: 0x7f0800f0
			public const int textview_card = 2131230960;
			
			// aapt resource value: 0x7f0800f4
			public const int textview_claims_no = 2131230964;
			
			// aapt resource value: 0x7f0800f2
			public const int textview_claims_type = 2131230962;
			
			// aapt resource value: 0x7f08010f
			public const int textview_fundaccount = 2131230991;
			
			// aapt resource value: 0x7f0800f7
			public const int textview_mobile = 2131230967;
			
			// aapt resource value: 0x7f080094
			public const int textview_myAssert_bottom = 2131230868;
			
			// aapt resource value: 0x7f0800ee
			public const int textview_name = 2131230958;
			
			// aapt resource value: 0x7f080059
			public const int textview_tips = 2131230809;
			
			// aapt resource value: 0x7f0800a7
			public const int three = 2131230887;
			
			// aapt resource value: 0x7f08037d
			public const int threeMonth = 2131231613;
			
			// aapt resource value: 0x7f08037e
			public const int ti_bu_backbtn = 2131231614;
			
			// aapt resource value: 0x7f08037f
			public const int ti_bu_left = 2131231615;
			
			// aapt resource value: 0x7f080380
			public const int ti_bu_right = 2131231616;
			
			// aapt resource value: 0x7f080381
			public const int ti_te_title = 2131231617;
			
			// aapt resource value: 0x7f080089
			public const int tips_parent = 2131230857;
			
			// aapt resource value: 0x7f08006c
			public const int title = 2131230828;
			
			// aapt resource value: 0x7f080382
			public const int title1 = 2131231618;
			
			// aapt resource value: 0x7f080383
			public const int title2 = 2131231619;
			
			// aapt resource value: 0x7f08002f
			public const int titleBar = 2131230767;
			
			// aapt resource value: 0x7f080384
			public const int titleBtn = 2131231620;
			
			// aapt resource value: 0x7f080385
			public const int titleTextView = 2131231621;
			
			// aapt resource value: 0x7f08016b
			public const int title_1 = 2131231083;
			
			// aapt resource value: 0x7f08016c
			public const int title_2 = 2131231084;
			
			// aapt resource value: 0x7f08014a
			public const int title_back_button = 2131231050;
			
			// aapt resource value: 0x7f080067
			public const int title_bar = 2131230823;
			
			// aapt resource value: 0x7f08002b
			public const int title_left_button = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int title_right_button = 2131230764;
			
			// aapt resource value: 0x7f080386
			public const int title_text = 2131231622;
			
			// aapt resource value: 0x7f08002d
			public const int title_title = 2131230765;
			
			// aapt resource value: 0x7f080387
			public const int title_title_textView = 2131231623;
			
			// aapt resource value: 0x7f08003c
			public const int titlebar = 2131230780;
			
			// aapt resource value: 0x7f08002a
			public const int titlebarRelative = 2131230762;
			
			// aapt resource value: 0x7f080388
			public const int titlerightBtn = 2131231624;
			
			// aapt resource value: 0x7f080389
			public const int tittle_bar = 2131231625;
			
			// aapt resource value: 0x7f08014f
			public const int toast_content_text = 2131231055;
			
			// aapt resource value: 0x7f080189
			public const int toggleButton1 = 2131231113;
			
			// aapt resource value: 0x7f08038a
			public const int toggle_button = 2131231626;
			
			// aapt resource value: 0x7f080083
			public const int togglebuttonlayout = 2131230851;
			
			// aapt resource value: 0x7f0800c5
			public const int top_view = 2131230917;
			
			// aapt resource value: 0x7f08038b
			public const int topbar_btn = 2131231627;
			
			// aapt resource value: 0x7f0800c6
			public const int total_fund = 2131230918;
			
			// aapt resource value: 0x7f08038c
			public const int tradeListCell_bank0 = 2131231628;
			
			// aapt resource value: 0x7f08038d
			public const int tradeListCell_datafundname0 = 2131231629;
			
			// aapt resource value: 0x7f08038e
			public const int tradeListCell_datavalue0 = 2131231630;
			
			// aapt resource value: 0x7f08038f
			public const int tradeListCell_date0 = 2131231631;
			
			// aapt resource value: 0x7f080390
			public const int tradeListCell_state0 = 2131231632;
			
			// aapt resource value: 0x7f080391
			public const int tradeListCell_tyep = 2131231633;
			
			// aapt resource value: 0x7f080392
			public const int tradeRecordListView = 2131231634;
			
			// aapt resource value: 0x7f080393
			public const int tradeTipCellParent = 2131231635;
			
			// aapt resource value: 0x7f080394
			public const int trade_list_condition = 2131231636;
			
			// aapt resource value: 0x7f080395
			public const int trade_list_info_button = 2131231637;
			
			// aapt resource value: 0x7f080396
			public const int trade_record_detail_ConvertToAmountName = 2131231638;
			
			// aapt resource value: 0x7f080397
			public const int trade_record_detail_bankcode = 2131231639;
			
			// aapt resource value: 0x7f080398
			public const int trade_record_detail_buydate = 2131231640;
			
			// aapt resource value: 0x7f080399
			public const int trade_record_detail_cancel = 2131231641;
			
			// aapt resource value: 0x7f08039a
			public const int trade_record_detail_confirm = 2131231642;
			
			// aapt resource value: 0x7f08039b
			public const int trade_record_detail_date = 2131231643;
			
			// aapt resource value: 0x7f08039c
			public const int trade_record_detail_fundname = 2131231644;
			
			// aapt resource value: 0x7f08039d
			public const int trade_record_detail_image = 2131231645;
			
			// aapt resource value: 0x7f08039e
			public const int trade_record_detail_state = 2131231646;
			
			// aapt resource value: 0x7f08039f
			public const int trade_record_detail_tradeCode = 2131231647;
			
			// aapt resource value: 0x7f0803a0
			public const int trade_record_detail_tradeShare = 2131231648;
			
			// aapt resource value: 0x7f0803a1
			public const int trade_record_detail_tradeShareName = 2131231649;
			
			// aapt resource value: 0x7f0803a2
			public const int trade_record_detail_tradeType = 2131231650;
			
			// aapt resource value: 0x7f0803a3
			public const int trade_record_detail_tradedate = 2131231651;
			
			// aapt resource value: 0x7f0803a4
			public const int trade_record_detail_value = 2131231652;
			
			// aapt resource value: 0x7f0803a5
			public const int trading_shortname = 2131231653;
			
			// aapt resource value: 0x7f0800ea
			public const int transferBtn = 2131230954;
			
			// aapt resource value: 0x7f0803a6
			public const int transfer_listView1 = 2131231654;
			
			// aapt resource value: 0x7f0803a7
			public const int transferinfund = 2131231655;
			
			// aapt resource value: 0x7f0803a8
			public const int treaty_text = 2131231656;
			
			// aapt resource value: 0x7f0803a9
			public const int trustee = 2131231657;
			
			// aapt resource value: 0x7f0803aa
			public const int tvTabLineTwoOne = 2131231658;
			
			// aapt resource value: 0x7f0803ab
			public const int tvTabLineTwoThree = 2131231659;
			
			// aapt resource value: 0x7f0803ac
			public const int tvTabLineTwoTwo = 2131231660;
			
			// aapt resource value: 0x7f0803ad
			public const int tvTabNameSec = 2131231661;
			
			// aapt resource value: 0x7f0803ae
			public const int tvTabValueSec = 2131231662;
			
			// aapt resource value: 0x7f0803af
			public const int tvTitle = 2131231663;
			
			// aapt resource value: 0x7f0803b0
			public const int tv_fund_code = 2131231664;
			
			// aapt resource value: 0x7f0803b1
			public const int tv_fund_name = 2131231665;
			
			// aapt resource value: 0x7f0803b2
			public const int tv_selection_bar = 2131231666;
			
			// aapt resource value: 0x7f0803b3
			public const int tvtitle = 2131231667;
			
			// aapt resource value: 0x7f0800a6
			public const int two = 2131230886;
			
			// aapt resource value: 0x7f0803b4
			public const int txtAccount = 2131231668;
			
			// aapt resource value: 0x7f08001a
			public const int txtAddBankCard = 2131230746;
			
			// aapt resource value: 0x7f0803b5
			public const int txtAmount = 2131231669;
			
			// aapt resource value: 0x7f080018
			public const int txtBankName = 2131230744;
			
			// aapt resource value: 0x7f08001e
			public const int txtDate = 2131230750;
			
			// aapt resource value: 0x7f0803b6
			public const int txtFrequency = 2131231670;
			
			// aapt resource value: 0x7f0803b7
			public const int txtFund = 2131231671;
			
			// aapt resource value: 0x7f0803b8
			public const int txtFund2 = 2131231672;
			
			// aapt resource value: 0x7f0803b9
			public const int txtInomeFlag = 2131231673;
			
			// aapt resource value: 0x7f0803ba
			public const int txtLasttrade = 2131231674;
			
			// aapt resource value: 0x7f080019
			public const int txtMessage = 2131230745;
			
			// aapt resource value: 0x7f08015f
			public const int txtMoney = 2131231071;
			
			// aapt resource value: 0x7f080126
			public const int txtMoneyAndDate = 2131231014;
			
			// aapt resource value: 0x7f0803bb
			public const int txtProjectname = 2131231675;
			
			// aapt resource value: 0x7f080036
			public const int txtPromptMessage = 2131230774;
			
			// aapt resource value: 0x7f0803bc
			public const int txtTradeAmount = 2131231676;
			
			// aapt resource value: 0x7f0803bd
			public const int txtTraderType = 2131231677;
			
			// aapt resource value: 0x7f0803be
			public const int txt_add_bank_card = 2131231678;
			
			// aapt resource value: 0x7f0803bf
			public const int txt_bank_name = 2131231679;
			
			// aapt resource value: 0x7f0803c0
			public const int txt_bbjg_value = 2131231680;
			
			// aapt resource value: 0x7f0803c1
			public const int txt_date = 2131231681;
			
			// aapt resource value: 0x7f0803c2
			public const int txt_date_select = 2131231682;
			
			// aapt resource value: 0x7f0803c3
			public const int txt_list_view_footer_view_hint = 2131231683;
			
			// aapt resource value: 0x7f0803c4
			public const int txt_llzc_value = 2131231684;
			
			// aapt resource value: 0x7f0803c5
			public const int txt_message = 2131231685;
			
			// aapt resource value: 0x7f0803c6
			public const int txt_money_date = 2131231686;
			
			// aapt resource value: 0x7f0803c7
			public const int txt_result = 2131231687;
			
			// aapt resource value: 0x7f0803c8
			public const int txt_time = 2131231688;
			
			// aapt resource value: 0x7f0803c9
			public const int txt_total_money = 2131231689;
			
			// aapt resource value: 0x7f0803ca
			public const int type = 2131231690;
			
			// aapt resource value: 0x7f0803cb
			public const int unbundlingpopup = 2131231691;
			
			// aapt resource value: 0x7f0803cc
			public const int untest_btn = 2131231692;
			
			// aapt resource value: 0x7f0803cd
			public const int untest_view = 2131231693;
			
			// aapt resource value: 0x7f0803ce
			public const int val_txt = 2131231694;
			
			// aapt resource value: 0x7f0803cf
			public const int value = 2131231695;
			
			// aapt resource value: 0x7f0803d0
			public const int value2 = 2131231696;
			
			// aapt resource value: 0x7f0803d1
			public const int value3 = 2131231697;
			
			// aapt resource value: 0x7f0803d2
			public const int value4 = 2131231698;
			
			// aapt resource value: 0x7f0803d3
			public const int valueTextView1 = 2131231699;
			
			// aapt resource value: 0x7f0803d4
			public const int valueTextView2 = 2131231700;
			
			// aapt resource value: 0x7f0803d5
			public const int valueTextView3 = 2131231701;
			
			// aapt resource value: 0x7f08016d
			public const int value_1 = 2131231085;
			
			// aapt resource value: 0x7f08016e
			public const int value_2 = 2131231086;
			
			// aapt resource value: 0x7f0803d6
			public const int view1 = 2131231702;
			
			// aapt resource value: 0x7f0803d7
			public const int view2 = 2131231703;
			
			// aapt resource value: 0x7f0803d8
			public const int view3 = 2131231704;
			
			// aapt resource value: 0x7f080000
			public const int viewholder = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int viewholder1 = 2131230721;
			
			// aapt resource value: 0x7f0803d9
			public const int viewlayout = 2131231705;
			
			// aapt resource value: 0x7f0801b7
			public const int viewpager_welcome = 2131231159;
			
			// aapt resource value: 0x7f0803da
			public const int visit_btn = 2131231706;
			
			// aapt resource value: 0x7f0803db
			public const int webFileContent = 2131231707;
			
			// aapt resource value: 0x7f080137
			public const int webView1 = 2131231031;
			
			// aapt resource value: 0x7f0800ec
			public const int web_bank = 2131230956;
			
			// aapt resource value: 0x7f0803dc
			public const int webview = 2131231708;
			
			// aapt resource value: 0x7f080068
			public const int webview_file_content = 2131230824;
			
			// aapt resource value: 0x7f0801b6
			public const int welcome_view = 2131231158;
			
			// aapt resource value: 0x7f0803dd
			public const int welcome_viewpager = 2131231709;
			
			// aapt resource value: 0x7f0800b2
			public const int zero = 2131230898;
			
			// aapt resource value: 0x7f0803de
			public const int zoon_left = 2131231710;
			
			// aapt resource value: 0x7f0803df
			public const int zoon_middle = 2131231711;
			
			// aapt resource value: 0x7f0803e0
			public const int zoon_right = 2131231712;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f0300b4
			public const int AddCardItem = 2130903220;
			
			// aapt resource value: 0x7f0300b5
			public const int AgreementConditionCellLayout = 2130903221;
			
			// aapt resource value: 0x7f0300b6
			public const int AllMessageFragmentLayout = 2130903222;
			
			// aapt resource value: 0x7f0300b7
			public const int AllMessageListViewLayout = 2130903223;
			
			// aapt resource value: 0x7f0300b8
			public const int AllMessageTitlePopupLayout = 2130903224;
			
			// aapt resource value: 0x7f0300b9
			public const int BankList = 2130903225;
			
			// aapt resource value: 0x7f0300ba
			public const int BankListItem = 2130903226;
			
			// aapt resource value: 0x7f0300bb
			public const int BankListLastRow = 2130903227;
			
			// aapt resource value: 0x7f0300bc
			public const int BonusModeLayout = 2130903228;
			
			// aapt resource value: 0x7f0300bd
			public const int BonusModeListHeaderCell = 2130903229;
			
			// aapt resource value: 0x7f0300be
			public const int BonusModeListItemCell = 2130903230;
			
			// aapt resource value: 0x7f0300bf
			public const int CardItem = 2130903231;
			
			// aapt resource value: 0x7f0300c0
			public const int CurrencyBuyLayout = 2130903232;
			
			// aapt resource value: 0x7f0300c1
			public const int CurrencyTradeRecordDetailFragment = 2130903233;
			
			// aapt resource value: 0x7f0300c2
			public const int CurrencyTradeRecordFragment = 2130903234;
			
			// aapt resource value: 0x7f0300c3
			public const int ExtremelyIncomeDetailFragment = 2130903235;
			
			// aapt resource value: 0x7f0300c4
			public const int FragOpenAccountPassword = 2130903236;
			
			// aapt resource value: 0x7f0300c5
			public const int FundDetail = 2130903237;
			
			// aapt resource value: 0x7f0300c6
			public const int FundSelectItem = 2130903238;
			
			// aapt resource value: 0x7f0300c7
			public const int HideCellLayout = 2130903239;
			
			// aapt resource value: 0x7f0300c8
			public const int IconCellLayout = 2130903240;
			
			// aapt resource value: 0x7f0300c9
			public const int InputSPDBCardNumCellLayout = 2130903241;
			
			// aapt resource value: 0x7f0300ca
			public const int LZLine = 2130903242;
			
			// aapt resource value: 0x7f0300cb
			public const int LZNormalItem = 2130903243;
			
			// aapt resource value: 0x7f0300cc
			public const int LZUser2 = 2130903244;
			
			// aapt resource value: 0x7f0300cd
			public const int Layout_CurrencyFragment = 2130903245;
			
			// aapt resource value: 0x7f0300ce
			public const int Layout_FundSelectFragment = 2130903246;
			
			// aapt resource value: 0x7f0300cf
			public const int LeftZone = 2130903247;
			
			// aapt resource value: 0x7f0300d0
			public const int LinearListViewMainLayout = 2130903248;
			
			// aapt resource value: 0x7f0300d1
			public const int ListViewFragment = 2130903249;
			
			// aapt resource value: 0x7f0300d2
			public const int Main = 2130903250;
			
			// aapt resource value: 0x7f0300d3
			public const int MessageList = 2130903251;
			
			// aapt resource value: 0x7f0300d4
			public const int NetBankingMain = 2130903252;
			
			// aapt resource value: 0x7f0300d5
			public const int PassivityTradeViewFragment = 2130903253;
			
			// aapt resource value: 0x7f0300d6
			public const int PersonalGridItemLayout = 2130903254;
			
			// aapt resource value: 0x7f0300d7
			public const int PersonalInfoMain = 2130903255;
			
			// aapt resource value: 0x7f0300d8
			public const int PersonalInfoRow = 2130903256;
			
			// aapt resource value: 0x7f0300d9
			public const int PersonalLayout = 2130903257;
			
			// aapt resource value: 0x7f0300da
			public const int RedeemTreatyCellLayout = 2130903258;
			
			// aapt resource value: 0x7f0300db
			public const int RefreshCardNumCellLayout = 2130903259;
			
			// aapt resource value: 0x7f0300dc
			public const int SMSCodeCellLayout = 2130903260;
			
			// aapt resource value: 0x7f0300dd
			public const int SearchItem = 2130903261;
			
			// aapt resource value: 0x7f0300de
			public const int SelectFragment = 2130903262;
			
			// aapt resource value: 0x7f0300df
			public const int SimpleAmountInputCellLayout = 2130903263;
			
			// aapt resource value: 0x7f0300e0
			public const int SimpleConfirmBtnCellLayout = 2130903264;
			
			// aapt resource value: 0x7f0300e1
			public const int SimpleDataSelectMain = 2130903265;
			
			// aapt resource value: 0x7f0300e2
			public const int SimpleSelectCellLayout = 2130903266;
			
			// aapt resource value: 0x7f0300e3
			public const int SimpleSwitchButtonCellLayout = 2130903267;
			
			// aapt resource value: 0x7f0300e4
			public const int SimpleTipCellLayout = 2130903268;
			
			// aapt resource value: 0x7f0300e5
			public const int Sub_Fund_Card = 2130903269;
			
			// aapt resource value: 0x7f0300e6
			public const int Sub_Fund_List_listitem = 2130903270;
			
			// aapt resource value: 0x7f0300e7
			public const int Sub_Fund_List_listitem2 = 2130903271;
			
			// aapt resource value: 0x7f0300e8
			public const int Sub_Fund_List_listitem3 = 2130903272;
			
			// aapt resource value: 0x7f0300e9
			public const int TextListItemHeader = 2130903273;
			
			// aapt resource value: 0x7f0300ea
			public const int TextListItemNormal = 2130903274;
			
			// aapt resource value: 0x7f0300eb
			public const int TipsSelectFragment = 2130903275;
			
			// aapt resource value: 0x7f0300ec
			public const int TradeHistoryRecordLayout = 2130903276;
			
			// aapt resource value: 0x7f0300ed
			public const int TradeListViewItem = 2130903277;
			
			// aapt resource value: 0x7f0300ee
			public const int TradeRecordDetailFragment = 2130903278;
			
			// aapt resource value: 0x7f0300ef
			public const int TradeRecordLayout = 2130903279;
			
			// aapt resource value: 0x7f0300f0
			public const int TradeTodayRecordLayout = 2130903280;
			
			// aapt resource value: 0x7f0300f1
			public const int TransRowView = 2130903281;
			
			// aapt resource value: 0x7f0300f2
			public const int accumlate_detail_content_item = 2130903282;
			
			// aapt resource value: 0x7f0300f3
			public const int accumlate_detail_list_footer_layout = 2130903283;
			
			// aapt resource value: 0x7f0300f4
			public const int act_bottom_sheet_item = 2130903284;
			
			// aapt resource value: 0x7f0300f5
			public const int act_fund_bank = 2130903285;
			
			// aapt resource value: 0x7f0300f6
			public const int act_fund_bought = 2130903286;
			
			// aapt resource value: 0x7f0300f7
			public const int act_fund_follow = 2130903287;
			
			// aapt resource value: 0x7f0300f8
			public const int act_fund_follow_noshare = 2130903288;
			
			// aapt resource value: 0x7f0300f9
			public const int act_fund_option = 2130903289;
			
			// aapt resource value: 0x7f0300fa
			public const int act_fund_sharetype = 2130903290;
			
			// aapt resource value: 0x7f030000
			public const int activity_main = 2130903040;
			
			// aapt resource value: 0x7f0300fb
			public const int activity_welcome = 2130903291;
			
			// aapt resource value: 0x7f0300fc
			public const int app_dropdown_menu_listview_cell = 2130903292;
			
			// aapt resource value: 0x7f0300fd
			public const int appointment_trans_home = 2130903293;
			
			// aapt resource value: 0x7f0300fe
			public const int appointment_trans_step1 = 2130903294;
			
			// aapt resource value: 0x7f0300ff
			public const int appointment_trans_step1_cell = 2130903295;
			
			// aapt resource value: 0x7f030100
			public const int appointment_trans_step3_cell = 2130903296;
			
			// aapt resource value: 0x7f030101
			public const int automatic_save_items = 2130903297;
			
			// aapt resource value: 0x7f030001
			public const int bouncelistview_footerview = 2130903041;
			
			// aapt resource value: 0x7f030102
			public const int buyfund_step1_layout = 2130903298;
			
			// aapt resource value: 0x7f030103
			public const int cell_fund_detail1 = 2130903299;
			
			// aapt resource value: 0x7f030104
			public const int cell_fund_detail17 = 2130903300;
			
			// aapt resource value: 0x7f030105
			public const int cell_fund_detail2 = 2130903301;
			
			// aapt resource value: 0x7f030106
			public const int cell_fund_detail3 = 2130903302;
			
			// aapt resource value: 0x7f030107
			public const int cell_fund_detail4 = 2130903303;
			
			// aapt resource value: 0x7f030108
			public const int cell_fund_detail5 = 2130903304;
			
			// aapt resource value: 0x7f030109
			public const int cell_fund_detail6 = 2130903305;
			
			// aapt resource value: 0x7f03010a
			public const int cell_fund_detail7 = 2130903306;
			
			// aapt resource value: 0x7f03010b
			public const int cell_fund_detail8 = 2130903307;
			
			// aapt resource value: 0x7f03010c
			public const int cell_fund_detail9 = 2130903308;
			
			// aapt resource value: 0x7f03010d
			public const int currency_redeem_content = 2130903309;
			
			// aapt resource value: 0x7f030002
			public const int currency_trade_record_item = 2130903042;
			
			// aapt resource value: 0x7f03010e
			public const int fixedinvest_amount = 2130903310;
			
			// aapt resource value: 0x7f03010f
			public const int fixinvest_buylayout = 2130903311;
			
			// aapt resource value: 0x7f030110
			public const int fixinvest_homelayout = 2130903312;
			
			// aapt resource value: 0x7f030111
			public const int fixinvest_othersell = 2130903313;
			
			// aapt resource value: 0x7f030112
			public const int fixinvest_sellayout = 2130903314;
			
			// aapt resource value: 0x7f030113
			public const int fixinvest_step1 = 2130903315;
			
			// aapt resource value: 0x7f030114
			public const int frag_about_quarelio = 2130903316;
			
			// aapt resource value: 0x7f030115
			public const int frag_banklist_detail = 2130903317;
			
			// aapt resource value: 0x7f030116
			public const int frag_custom_banklist = 2130903318;
			
			// aapt resource value: 0x7f030117
			public const int frag_custom_modifypass = 2130903319;
			
			// aapt resource value: 0x7f030118
			public const int frag_custom_recommend = 2130903320;
			
			// aapt resource value: 0x7f030119
			public const int frag_opinion_feedback = 2130903321;
			
			// aapt resource value: 0x7f03011a
			public const int frag_setting = 2130903322;
			
			// aapt resource value: 0x7f030003
			public const int fragment_about_app = 2130903043;
			
			// aapt resource value: 0x7f03011b
			public const int fragment_accumlate_detail = 2130903323;
			
			// aapt resource value: 0x7f030004
			public const int fragment_accumlated_detail = 2130903044;
			
			// aapt resource value: 0x7f03011c
			public const int fragment_add_auto_save = 2130903324;
			
			// aapt resource value: 0x7f030005
			public const int fragment_add_autosave = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int fragment_add_bankcard = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int fragment_allmessage = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int fragment_app_recommend = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int fragment_appointment_transaction_home = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int fragment_appointment_transaction_step1 = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int fragment_appointment_transaction_step2 = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int fragment_automaticSave = 2130903052;
			
			// aapt resource value: 0x7f03011d
			public const int fragment_automatic_save = 2130903325;
			
			// aapt resource value: 0x7f03000d
			public const int fragment_bankcard_detail = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int fragment_bonus_mode = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int fragment_buy_fund = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int fragment_complex_result = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int fragment_complex_select = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int fragment_currency = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int fragment_currency_buy = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int fragment_currency_redeem = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int fragment_currency_trade_record = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int fragment_currency_trade_record_detail = 2130903062;
			
			// aapt resource value: 0x7f03011e
			public const int fragment_descurve_list_item = 2130903326;
			
			// aapt resource value: 0x7f030017
			public const int fragment_document_file = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int fragment_extremely_incomedetail = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int fragment_fixinves_home = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int fragment_fixinves_step1 = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int fragment_fixinves_step2 = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int fragment_free_back = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int fragment_fund_detail = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int fragment_fund_list = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int fragment_fund_list_listview = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int fragment_fundlist_selection = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int fragment_fundselected = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int fragment_gesture = 2130903074;
			
			// aapt resource value: 0x7f03011f
			public const int fragment_gesturepassword = 2130903327;
			
			// aapt resource value: 0x7f030023
			public const int fragment_income_query = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int fragment_left_zone = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int fragment_login = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int fragment_my_assert = 2130903078;
			
			// aapt resource value: 0x7f030120
			public const int fragment_my_assert_detail = 2130903328;
			
			// aapt resource value: 0x7f030121
			public const int fragment_my_asset = 2130903329;
			
			// aapt resource value: 0x7f030027
			public const int fragment_my_bankcard = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int fragment_myassert_detail = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int fragment_myassertchart = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int fragment_newcurrency_redeem = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int fragment_open_account = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int fragment_open_account_bank_verification = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int fragment_open_account_step1 = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int fragment_open_account_step2 = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int fragment_open_account_step3 = 2130903087;
			
			// aapt resource value: 0x7f030122
			public const int fragment_passwordInput = 2130903330;
			
			// aapt resource value: 0x7f030030
			public const int fragment_password_gesture = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int fragment_password_verify = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int fragment_personal = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int fragment_personal_fund = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int fragment_personal_info = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int fragment_personal_setting = 2130903093;
			
			// aapt resource value: 0x7f030123
			public const int fragment_popwidow = 2130903331;
			
			// aapt resource value: 0x7f030036
			public const int fragment_prompt_message = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int fragment_recommand_fund = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int fragment_redeem = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int fragment_redeem_fund_select = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int fragment_right_listview = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int fragment_right_zone = 2130903099;
			
			// aapt resource value: 0x7f030124
			public const int fragment_right_zone_listview = 2130903332;
			
			// aapt resource value: 0x7f03003c
			public const int fragment_risk_test = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int fragment_select = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int fragment_simple_date_select = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int fragment_simple_trade_result = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int fragment_tipsselect = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int fragment_trade_password_modify = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int fragment_trade_record = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int fragment_trade_record_detail = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int fragment_transfer = 2130903108;
			
			// aapt resource value: 0x7f030125
			public const int frgment_normal_list_item = 2130903333;
			
			// aapt resource value: 0x7f030126
			public const int function_item = 2130903334;
			
			// aapt resource value: 0x7f030127
			public const int fund_info = 2130903335;
			
			// aapt resource value: 0x7f030128
			public const int fund_list = 2130903336;
			
			// aapt resource value: 0x7f030129
			public const int fund_list_search_lvitem = 2130903337;
			
			// aapt resource value: 0x7f03012a
			public const int fund_open_account_step_1 = 2130903338;
			
			// aapt resource value: 0x7f03012b
			public const int fundlist_selection_layout = 2130903339;
			
			// aapt resource value: 0x7f03012c
			public const int gesture_verifiction = 2130903340;
			
			// aapt resource value: 0x7f03012d
			public const int head = 2130903341;
			
			// aapt resource value: 0x7f03012e
			public const int input_more_trade = 2130903342;
			
			// aapt resource value: 0x7f03012f
			public const int item_income_query_listview1 = 2130903343;
			
			// aapt resource value: 0x7f030130
			public const int layout_activity_toast = 2130903344;
			
			// aapt resource value: 0x7f030045
			public const int layout_title_bar = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int layout_title_bar1 = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int layout_title_bar2 = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int layout_title_bar_funddetail = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int layout_title_bar_fundlist = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int layout_title_bar_myassert = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int layout_title_bar_mybankcard = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int layout_title_bar_openaccount = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int layout_title_bar_personal = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int layout_toast = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int layout_trade_footer = 2130903119;
			
			// aapt resource value: 0x7f030131
			public const int list_cell_about_substitle_layout = 2130903345;
			
			// aapt resource value: 0x7f030132
			public const int list_cell_appRecommend_layout = 2130903346;
			
			// aapt resource value: 0x7f030133
			public const int list_cell_mybankcard_layout = 2130903347;
			
			// aapt resource value: 0x7f030134
			public const int list_cell_right_arrow_layout = 2130903348;
			
			// aapt resource value: 0x7f030135
			public const int list_cell_setting_layout = 2130903349;
			
			// aapt resource value: 0x7f030136
			public const int list_cell_setting_layout_titlemiddlecolor = 2130903350;
			
			// aapt resource value: 0x7f030137
			public const int list_cell_toggle_button_layout = 2130903351;
			
			// aapt resource value: 0x7f030138
			public const int listcell_layout1 = 2130903352;
			
			// aapt resource value: 0x7f030139
			public const int listheader_layout1 = 2130903353;
			
			// aapt resource value: 0x7f030050
			public const int listitem_bank_expect = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int listitem_select = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int listview_item_aboutapp = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int listview_item_aboutapp1 = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int listview_item_accumlated = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int listview_item_agreement_condition = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int listview_item_allmessage = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int listview_item_appointment_transaction = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int listview_item_apprecommend = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int listview_item_bank = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int listview_item_bankcard = 2130903130;
			
			// aapt resource value: 0x7f03013a
			public const int listview_item_bankcard_detail = 2130903354;
			
			// aapt resource value: 0x7f03005b
			public const int listview_item_bonus_mode_content = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int listview_item_bonus_mode_title1 = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int listview_item_certificate = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int listview_item_complex_footer = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int listview_item_complex_result = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int listview_item_complex_result_header = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int listview_item_confirm_btn = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int listview_item_currency_record_detail1 = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int listview_item_currency_record_detail2 = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int listview_item_currency_record_detail3 = 2130903140;
			
			// aapt resource value: 0x7f03013b
			public const int listview_item_details = 2130903355;
			
			// aapt resource value: 0x7f03013c
			public const int listview_item_details_normal = 2130903356;
			
			// aapt resource value: 0x7f030065
			public const int listview_item_divider = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int listview_item_emptyheader = 2130903142;
			
			// aapt resource value: 0x7f03013d
			public const int listview_item_extremelyincomedetail = 2130903357;
			
			// aapt resource value: 0x7f030067
			public const int listview_item_fixedInvestment = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int listview_item_fixinves_purchase = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int listview_item_fixinves_redeem = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int listview_item_fixinves_transition = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int listview_item_footer = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int listview_item_functionstep1 = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int listview_item_fund_detail = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int listview_item_fund_detail1 = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int listview_item_fund_detail1_2 = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int listview_item_fund_detail1_2_1 = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int listview_item_fund_detail1_3 = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int listview_item_fund_detail2 = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int listview_item_fund_detail2_2 = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int listview_item_fund_detail3 = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int listview_item_fund_detail4 = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int listview_item_fund_detail4_2 = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int listview_item_fund_detail_segment = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int listview_item_fund_detail_webview = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int listview_item_fund_list = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int listview_item_fund_list_buy = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int listview_item_fund_list_notbuy = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int listview_item_fund_list_search = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int listview_item_fundlistselection = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int listview_item_hide_view = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int listview_item_icon = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int listview_item_left_account = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int listview_item_left_line = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int listview_item_line = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int listview_item_listheader = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int listview_item_menu_left = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int listview_item_myassert_notification = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int listview_item_myassertdetail_content = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int listview_item_myassertdetail_content1 = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int listview_item_myassertdetail_title = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int listview_item_note = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int listview_item_null = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int listview_item_optional_channel = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int listview_item_optional_nobutton = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int listview_item_password = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int listview_item_personal = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int listview_item_personal_info = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int listview_item_personal_setting1 = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int listview_item_personal_setting2 = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int listview_item_personaloption = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int listview_item_recommand_fund = 2130903187;
			
			// aapt resource value: 0x7f030094
			public const int listview_item_refresh_head = 2130903188;
			
			// aapt resource value: 0x7f030095
			public const int listview_item_refreshcardnum = 2130903189;
			
			// aapt resource value: 0x7f030096
			public const int listview_item_result = 2130903190;
			
			// aapt resource value: 0x7f030097
			public const int listview_item_right_listview = 2130903191;
			
			// aapt resource value: 0x7f030098
			public const int listview_item_risk_test = 2130903192;
			
			// aapt resource value: 0x7f030099
			public const int listview_item_select_bank = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int listview_item_setting = 2130903194;
			
			// aapt resource value: 0x7f03009b
			public const int listview_item_simple_date_select = 2130903195;
			
			// aapt resource value: 0x7f03009c
			public const int listview_item_simple_input = 2130903196;
			
			// aapt resource value: 0x7f03009d
			public const int listview_item_simple_trade_result_1 = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int listview_item_simple_trade_result_2 = 2130903198;
			
			// aapt resource value: 0x7f03009f
			public const int listview_item_smscode = 2130903199;
			
			// aapt resource value: 0x7f0300a0
			public const int listview_item_spdbcardnum = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int listview_item_switch_btn = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int listview_item_tip = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int listview_item_tipsselect_name = 2130903203;
			
			// aapt resource value: 0x7f0300a4
			public const int listview_item_tipsselect_tips = 2130903204;
			
			// aapt resource value: 0x7f0300a5
			public const int listview_item_trade_record_history = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int listview_item_trade_record_history1 = 2130903206;
			
			// aapt resource value: 0x7f0300a7
			public const int listview_item_trade_record_today = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int listview_item_treaty = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int listview_item_twomember = 2130903209;
			
			// aapt resource value: 0x7f0300aa
			public const int loading = 2130903210;
			
			// aapt resource value: 0x7f0300ab
			public const int loadingimage = 2130903211;
			
			// aapt resource value: 0x7f0300ac
			public const int loadingprogress = 2130903212;
			
			// aapt resource value: 0x7f03013e
			public const int mainactivity_rightzone = 2130903358;
			
			// aapt resource value: 0x7f03013f
			public const int open_account_fragment_2 = 2130903359;
			
			// aapt resource value: 0x7f030140
			public const int open_account_fragment_3 = 2130903360;
			
			// aapt resource value: 0x7f030141
			public const int open_account_view_2 = 2130903361;
			
			// aapt resource value: 0x7f030142
			public const int open_account_view_3 = 2130903362;
			
			// aapt resource value: 0x7f030143
			public const int open_account_view_5 = 2130903363;
			
			// aapt resource value: 0x7f030144
			public const int open_account_view_6 = 2130903364;
			
			// aapt resource value: 0x7f030145
			public const int open_account_view_8 = 2130903365;
			
			// aapt resource value: 0x7f0300ad
			public const int pop_allmessage = 2130903213;
			
			// aapt resource value: 0x7f0300ae
			public const int pop_bankcard_detail = 2130903214;
			
			// aapt resource value: 0x7f0300af
			public const int pop_datepicker = 2130903215;
			
			// aapt resource value: 0x7f0300b0
			public const int pop_passwordinput = 2130903216;
			
			// aapt resource value: 0x7f030146
			public const int popup_paydetails_anbundling = 2130903366;
			
			// aapt resource value: 0x7f030147
			public const int product_detail_other_bottom = 2130903367;
			
			// aapt resource value: 0x7f030148
			public const int radio_selection_item = 2130903368;
			
			// aapt resource value: 0x7f030149
			public const int redeem_select_cell_view = 2130903369;
			
			// aapt resource value: 0x7f03014a
			public const int redeemfundselect_bankcell = 2130903370;
			
			// aapt resource value: 0x7f03014b
			public const int redeemfundselect_branklistcell = 2130903371;
			
			// aapt resource value: 0x7f03014c
			public const int redeemfundselect_fragment = 2130903372;
			
			// aapt resource value: 0x7f03014d
			public const int redeemfundselect_listcell = 2130903373;
			
			// aapt resource value: 0x7f03014e
			public const int result_listview_foot_item = 2130903374;
			
			// aapt resource value: 0x7f03014f
			public const int result_listview_head_item = 2130903375;
			
			// aapt resource value: 0x7f030150
			public const int result_listview_item = 2130903376;
			
			// aapt resource value: 0x7f030151
			public const int selection_cell_layout = 2130903377;
			
			// aapt resource value: 0x7f030152
			public const int step1_line = 2130903378;
			
			// aapt resource value: 0x7f030153
			public const int subscribe_cell = 2130903379;
			
			// aapt resource value: 0x7f030154
			public const int tip_cell_view = 2130903380;
			
			// aapt resource value: 0x7f030155
			public const int tip_toast_close_layout = 2130903381;
			
			// aapt resource value: 0x7f0300b1
			public const int toast_item = 2130903217;
			
			// aapt resource value: 0x7f030156
			public const int ui_complex_result = 2130903382;
			
			// aapt resource value: 0x7f030157
			public const int ui_complex_select = 2130903383;
			
			// aapt resource value: 0x7f030158
			public const int ui_risk_test = 2130903384;
			
			// aapt resource value: 0x7f030159
			public const int ui_simpletradeResult = 2130903385;
			
			// aapt resource value: 0x7f03015a
			public const int view_simple_datepicker = 2130903386;
			
			// aapt resource value: 0x7f0300b2
			public const int welcome = 2130903218;
			
			// aapt resource value: 0x7f0300b3
			public const int welcome_background_view = 2130903219;
			
			// aapt resource value: 0x7f03015b
			public const int welcome_viewpager = 2130903387;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f0a0000
			public const int huoqi_ckcp_info_bg = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int llptsc_buy = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int llptsc_buy_hl = 2131361794;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f050001
			public const int app_name = 2131034113;
			
			// aapt resource value: 0x7f050000
			public const int library_name = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f090000
			public const int AppBaseTheme = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int AppTheme = 2131296257;
			
			// aapt resource value: 0x7f09001b
			public const int BalanceInvestmentParamValueButton = 2131296283;
			
			// aapt resource value: 0x7f090020
			public const int CustomCheckboxTheme = 2131296288;
			
			// aapt resource value: 0x7f090002
			public const int GeneralButton = 2131296258;
			
			// aapt resource value: 0x7f090014
			public const int GeneralEditText = 2131296276;
			
			// aapt resource value: 0x7f090016
			public const int GeneralGridView = 2131296278;
			
			// aapt resource value: 0x7f090013
			public const int GeneralListItem = 2131296275;
			
			// aapt resource value: 0x7f090015
			public const int GeneralListView = 2131296277;
			
			// aapt resource value: 0x7f090017
			public const int GeneralRadioBtn = 2131296279;
			
			// aapt resource value: 0x7f09001e
			public const int GeneralRadioBtn_Left = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int GeneralRadioBtn_Right = 2131296287;
			
			// aapt resource value: 0x7f09001d
			public const int GeneralRadioBtn_middle = 2131296285;
			
			// aapt resource value: 0x7f090003
			public const int GeneralTextView = 2131296259;
			
			// aapt resource value: 0x7f09000f
			public const int GeneralTextView_AdditionalInfo = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int GeneralTextView_Blue = 2131296272;
			
			// aapt resource value: 0x7f090012
			public const int GeneralTextView_ChangeRage = 2131296274;
			
			// aapt resource value: 0x7f090008
			public const int GeneralTextView_Menu = 2131296264;
			
			// aapt resource value: 0x7f09000a
			public const int GeneralTextView_MultiLine = 2131296266;
			
			// aapt resource value: 0x7f090011
			public const int GeneralTextView_NetValue = 2131296273;
			
			// aapt resource value: 0x7f09000b
			public const int GeneralTextView_NewsPreview = 2131296267;
			
			// aapt resource value: 0x7f090006
			public const int GeneralTextView_PullToRefresh = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int GeneralTextView_PullToRefresh_SubText = 2131296263;
			
			// aapt resource value: 0x7f090009
			public const int GeneralTextView_Small = 2131296265;
			
			// aapt resource value: 0x7f09000e
			public const int GeneralTextView_Time = 2131296270;
			
			// aapt resource value: 0x7f090004
			public const int GeneralTextView_TitleText = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int GeneralTextView_TitleText_Button = 2131296261;
			
			// aapt resource value: 0x7f090018
			public const int RatingBar = 2131296280;
			
			// aapt resource value: 0x7f09001a
			public const int RatingBar_Indicator = 2131296282;
			
			// aapt resource value: 0x7f09001c
			public const int TradeFooterTextView = 2131296284;
			
			// aapt resource value: 0x7f090019
			public const int arrow_style = 2131296281;
			
			// aapt resource value: 0x7f09000d
			public const int systemtext_14_gray = 2131296269;
			
			// aapt resource value: 0x7f09000c
			public const int systemtext_15_black = 2131296268;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			public static int[] ProgressWheel = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			public const int ProgressWheel_ahBarColor = 3;
			
			public const int ProgressWheel_ahBarLength = 11;
			
			public const int ProgressWheel_ahBarWidth = 10;
			
			public const int ProgressWheel_ahCircleColor = 8;
			
			public const int ProgressWheel_ahDelayMillis = 7;
			
			public const int ProgressWheel_ahRadius = 9;
			
			public const int ProgressWheel_ahRimColor = 4;
			
			public const int ProgressWheel_ahRimWidth = 5;
			
			public const int ProgressWheel_ahSpinSpeed = 6;
			
			public const int ProgressWheel_ahText = 0;
			
			public const int ProgressWheel_ahTextColor = 1;
			
			public const int ProgressWheel_ahTextSize = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
