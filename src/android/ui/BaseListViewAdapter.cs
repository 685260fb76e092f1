/*
 * Turns CellItem rows into Android list-row views for an abstract BaseAdapter base class; concrete
 * subclasses supply the BaseAdapter members and call into these helpers. GetListViewCount and
 * GetRealPosition let a subclass show only the items whose IsShow is true, by mapping a visible
 * position back to an index in the full list. CreateCell looks at ItemType and hands the item to
 * one builder per layout. Each builder either reuses a recycled row view and the holder stored in
 * its Tag, or inflates a new layout and attaches a new holder. It then copies the item's Text1,
 * Text2 or Text3 into that holder's widgets.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using weldavan.quarelio.fund.core.entity;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.android.ui {
    /// <summary>
    /// 通用的Listview适配器，用来显示通用的ListView
    /// </summary>
    public abstract class BaseListViewAdapter : BaseAdapter {
        /// <summary>
        /// Created once in the constructor from the caller's context, and used by every builder to
        /// inflate row layouts.
        /// </summary>
        LayoutInflater inflater;

        /// <summary>
        /// Shared with subclasses, which inherit this logger and its "BaseListViewAdapter" tag.
        /// </summary>
        protected TDLog logger = TDLogFactory.GetLog("BaseListViewAdapter");

        /// <summary>
        /// Must run before any builder, since every inflate goes through this inflater.
        /// </summary>
        public BaseListViewAdapter(Context context) {
            inflater = LayoutInflater.FromContext(context);
        }

        /// <summary>
        /// Counts the items whose IsShow is true, giving the number of rows the list should report.
        /// Example: IsShow flags [true, false, true, true] give 3. An empty list gives 0.
        /// </summary>
        protected virtual int GetListViewCount(IList<CellItem> cellList) {
            int num = 0;
            foreach(CellItem item in cellList) {
                if(item.IsShow) {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Maps a visible row position to its index in the full list by counting only shown items.
        /// Example: for flags [true, false, true, true] and pos 1, index 0 makes num 1, index 1 is
        /// skipped, and index 2 matches num == 1, so it returns 2.
        /// </summary>
        protected virtual int GetRealPosition(IList<CellItem> cellList, int pos) {
            int num = 0;
            for(int i = 0; i < cellList.Count; i++) {
                if(!cellList[i].IsShow) {
                    continue;
                }
                // Compared before num is incremented, so pos is zero-based among the visible
                // items.
                if(num == pos) {
                    return i;
                }
                num++;
            }
            // Reached when pos is negative or not below the visible count, including on an empty
            // list. Callers get -1 rather than an exception.
            return -1;
        }
        #region CreateCell

        /// <summary>
        /// Dispatches on cellItem.ItemType to the builder for that row kind and passes the recycled
        /// view through unchanged. The recycled view should have been built by the same builder for
        /// the same type, because each builder trusts the holder found in its Tag. Any type not
        /// listed falls to default and yields null.
        /// </summary>
        public View CreateCell(CellItem cellItem, View cell) {
            switch(cellItem.ItemType) {
                // Fund, bank and plain selection rows share one look: label, value and a visible
                // arrow.
                case CellType.FundSelect:
                case CellType.BankSelect:
                case CellType.SimpleSelect:
                    return CreateSimpleSelectCell(cellItem, cell);
                // Amount and share entry rows use the same input layout and the same binding.
                case CellType.AmountInput:
                case CellType.ShareInput:
                    return CreateSimpleAmountInputCell(cellItem, cell);
                // These three read-only kinds are shown as a two-text tip row.
                case CellType.ChineseAmount:
                case CellType.ChineseShare:
                case CellType.ShareShow:
                    return CreateSimpleTipCell(cellItem, cell);
                case CellType.Blank:
                    return CreateSimpleBlankCell(cellItem, cell);
                case CellType.AgreementTitle:
                    return CreateAgreementTitleCell(cellItem, cell);
                case CellType.AgreementContent:
                    return CreateAgreementContentCell(cellItem, cell);
                case CellType.AgreementCondition:
                    return CreateAgreementConditionCell(cellItem, cell);
                case CellType.SimpleDateSelect:
                    return CreateSimpleDateSelectCell(cellItem, cell);
                case CellType.LeftMenu:
                    return CreateLeftMenuCell(cellItem, cell);
                case CellType.LeftMenuLine:
                    return CreateLeftMenuShortLineCell(cellItem, cell);
                case CellType.ConfirmButton:
                    return CreateConfirmBtnCell(cellItem, cell);
                case CellType.SimpleSwitch:
                    return CreateSwitchCell(cellItem, cell);
                case CellType.SimpleDisabledSwitch:
                    return CreateDisabledSwitchCell(cellItem, cell);
                case CellType.SimpleDisableSelect:
                    return CreateSimpleDisableSelectCell(cellItem, cell);
                case CellType.Icon:
                    return CreateIconCell(cellItem, cell);
                case CellType.DisSelectIcon:
                    return CreateDisSelectIconCell(cellItem, cell);
                case CellType.SMSCode:
                    return CreateSMSCodeCell(cellItem, cell);
                case CellType.RefreshCardNum:
                    return CreateRefreshCardNumCell(cellItem, cell);
                case CellType.InputSPDBCardNum:
                    return CreateInputSPDBCardNumCell(cellItem, cell);
                case CellType.Treaty:
                    return CreateTreatyCell(cellItem, cell);
                // Redeem-type selection is drawn exactly like the other select rows.
                case CellType.RedeemTypeSelect:
                    return CreateSimpleSelectCell(cellItem, cell);
                case CellType.CurrencyBalance:
                    return CreateCurrencyBalanceCell(cellItem, cell);
                // Callers get null for item types that have no case here.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inflates the hide-cell layout and attaches a holder whose only set field is Name. The
        /// view is inflated on every call, so a recycled view passed in is not what gets returned.
        /// Nothing from cellItem is bound.
        /// </summary>
        View CreateHideCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            reuseView = inflater.Inflate(Resource.Layout.HideCellLayout, null);
            holder = new SimpleSelectCellViewHolder() {
                Name = reuseView.FindViewById<TextView>(Resource.Id.name),
            };
            reuseView.Tag = holder;
            return reuseView;
        }
 
        /// <summary>
        /// 简单的选择Cell
        /// </summary>
        private View CreateSimpleSelectCell(CellItem cellItem, View cell) {
            // Like every builder below, this one starts from the recycled row if there is one.
            // Otherwise it inflates a new row.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            // On first use, the widgets are looked up once and cached in a holder stored in the
            // view's Tag, so later rebinds skip FindViewById.
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSelectCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.name),
                    Value = reuseView.FindViewById<TextView>(Resource.Id.value),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg),
                };
                reuseView.Tag = holder;
            } else {
                // Reuse assumes the Tag holds a SimpleSelectCellViewHolder with Name, Value and
                // Arrow set. A view from another layout makes the cast give null, or leaves fields
                // null.
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            // Visibility is set on every bind because other builders share this layout and holder
            // and hide the arrow. A recycled row could otherwise keep the state from its last use.
            holder.Value.Visibility = ViewStates.Visible;
            holder.Name.Text = cellItem.Text1;
            holder.Value.Text = cellItem.Text2;
            holder.Arrow.Visibility = ViewStates.Visible;
            // Applies the list_cell_bg drawable to the whole row. The disabled variant instead
            // paints the parent white.
            reuseView.SetBackgroundResource(Resource.Drawable.list_cell_bg);
            return reuseView;
        }

        /// <summary>
        /// 简单的不可选择的Cell
        /// </summary>
        private View CreateSimpleDisableSelectCell(CellItem cellItem, View cell) {
            // Same layout as the select row, but the holder also caches the parent RelativeLayout
            // so its background can be set.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSelectCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.name),
                    Value = reuseView.FindViewById<TextView>(Resource.Id.value),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg),
                    parent = reuseView.FindViewById<RelativeLayout>(Resource.Id.parent),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.Value.Visibility = ViewStates.Visible;
            holder.Name.Text = cellItem.Text1;
            holder.Value.Text = cellItem.Text2;
            // Grey value text and a hidden arrow make the row look non-selectable. The white
            // parent background replaces the list_cell_bg drawable used by selectable rows.
            holder.Value.SetTextColor(Color.Rgb(158, 158, 158));
            holder.Arrow.Visibility = ViewStates.Gone;
            holder.parent.SetBackgroundColor(Color.White);
            return reuseView;
        }

        /// <summary>
        /// 输入金额的cell
        /// </summary>
        private View CreateSimpleAmountInputCell(CellItem cellItem, View cell) {
            // The amount-input layout fills Input, Arrow and Refresh instead of Value. A view from
            // this builder should not be handed to the select builders, which use Value.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleAmountInputCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.name),
                    Input = reuseView.FindViewById<EditText>(Resource.Id.input),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg),
                    Refresh = reuseView.FindViewById<Button>(Resource.Id.refresh),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            // The exact string "0.00" is shown as an empty field so the hint stays visible. Any
            // other value, including "0" or "0.0", is put in as-is.
            if(cellItem.Text2 == "0.00") {
                holder.Input.Text = string.Empty;
            } else {
                holder.Input.Text = cellItem.Text2;
            }
            holder.Name.Text = cellItem.Text1;
            // Text3 is the hint for this row type, while the SMS and card-number rows take their
            // hint from Text2.
            holder.Input.Hint = cellItem.Text3;
            holder.Input.SetHintTextColor(Color.Rgb(237, 237, 237));
            return reuseView;
        }

        /// <summary>
        /// 简单的提示cell
        /// </summary>
        private View CreateSimpleTipCell(CellItem cellItem, View cell) {
            // Two-text row: Text1 and Text2 go straight into the two TextViews, with no
            // formatting.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleTipCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleTipCellLayout, null);
                holder = new SimpleTipCellViewHolder {
                    TextView1 = reuseView.FindViewById<TextView>(Resource.Id.textview1),
                    TextView2 = reuseView.FindViewById<TextView>(Resource.Id.textview2)
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleTipCellViewHolder;
            }
            holder.TextView1.Text = cellItem.Text1;
            holder.TextView2.Text = cellItem.Text2;
            return reuseView;
        }

        /// <summary>
        /// 空白的Cell
        /// </summary>
        private View CreateSimpleBlankCell(CellItem cellItem, View cell) {
            // Spacer row built from the select layout. Name and Value are cleared on each bind so
            // a recycled row shows no leftover text.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSelectCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.name),
                    Value = reuseView.FindViewById<TextView>(Resource.Id.value),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg),
                    parent = reuseView.FindViewById<RelativeLayout>(Resource.Id.parent),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            // A light grey background on the parent tells the spacer apart from the white content
            // rows. It is set every time because this layout is shared.
            holder.parent.SetBackgroundColor(Color.Rgb(249, 249, 249));
            holder.Value.Visibility = ViewStates.Visible;
            holder.Name.Text = string.Empty;
            holder.Value.Text = string.Empty;
            return reuseView;
        }

        /// <summary>
        /// 余额
        /// </summary>
        private View CreateCurrencyBalanceCell(CellItem cellItem, View cell) {
            // Balance row built from the select layout. Its text comes from global state, not from
            // cellItem.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSelectCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.name),
                    Value = reuseView.FindViewById<TextView>(Resource.Id.value),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg),
                    parent = reuseView.FindViewById<RelativeLayout>(Resource.Id.parent),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.parent.SetBackgroundColor(Color.Rgb(249, 249, 249));
            holder.Value.Visibility = ViewStates.Visible;
            holder.Name.Text = string.Empty;
            // GlobalData.Instance.AvailBalance is read when the row is bound, so the text changes
            // only when the list rebinds this row. ToString uses the default number format for
            // that type.
            holder.Value.Text = "微钱宝当前余额：" + GlobalData.Instance.AvailBalance.ToString();
            return reuseView;
        }

        /// <summary>
        /// 协议标题
        /// </summary>
        private View CreateAgreementTitleCell(CellItem cellItem, View cell) {
            return null;
        }

        /// <summary>
        /// 协议内容
        /// </summary>
        private View CreateAgreementContentCell(CellItem cellItem, View cell) {
            return null;
        }

        /// <summary>
        /// 协议条件
        /// </summary>
        private View CreateAgreementConditionCell(CellItem cellItem, View cell) {
            // Agreement condition row: its own layout and holder, with Text1 and Text2 copied into
            // the two text views.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleAgreementConditionViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.AgreementConditionCellLayout, null);
                holder = new SimpleAgreementConditionViewHolder {
                    TextView1 = reuseView.FindViewById<TextView>(Resource.Id.textview1),
                    TextView2 = reuseView.FindViewById<TextView>(Resource.Id.textview2),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleAgreementConditionViewHolder;
            }
            holder.TextView1.Text = cellItem.Text1;
            holder.TextView2.Text = cellItem.Text2;
            return reuseView;
        }

        /// <summary>
        /// 简单的日期选择cell
        /// </summary>
        private View CreateSimpleDateSelectCell(CellItem cellItem, View cell) {
            // Builds the holder step by step instead of with an initializer. The fields set are
            // the same as in the select row, and parent is left null.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                holder = new SimpleSelectCellViewHolder();
                reuseView = inflater.Inflate(Resource.Layout.SimpleSelectCellLayout, null);
                holder.Name = reuseView.FindViewById<TextView>(Resource.Id.name);
                holder.Value = reuseView.FindViewById<TextView>(Resource.Id.value);
                holder.Arrow = reuseView.FindViewById<ImageView>(Resource.Id.goImg);
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.Value.Visibility = ViewStates.Visible;
            holder.Name.Text = cellItem.Text1;
            holder.Value.Text = cellItem.Text2;
            // The arrow is hidden and the list_cell_bg background is applied. Both are set on
            // every bind because the select row shares this layout and shows the arrow.
            holder.Arrow.Visibility = ViewStates.Gone;
            reuseView.SetBackgroundResource(Resource.Drawable.list_cell_bg);
            return reuseView;
        }

        /// <summary>
        /// 左侧菜单长线
        /// </summary>
        private View CreateLeftMenuCell(CellItem cellItem, View cell) {
            return null;
        }

        /// <summary>
        /// 左侧菜单短线
        /// </summary>
        private View CreateLeftMenuShortLineCell(CellItem cellItem, View cell) {
            return null;
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        private View CreateConfirmBtnCell(CellItem cellItem, View cell) {
            // Confirm button row. RedeemRuleLayout is cached in the holder but not changed here.
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleConfirmBtnViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleConfirmBtnCellLayout, null);
                holder = new SimpleConfirmBtnViewHolder {
                    ConfirmBtn = reuseView.FindViewById<Button>(Resource.Id.btn),
                    RedeemRuleLayout = reuseView.FindViewById<RelativeLayout>(Resource.Id.redemption_rule_layout),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleConfirmBtnViewHolder;
            }
            // A null or empty Text1 falls back to the fixed label "确定". Any other value replaces
            // the button text.
            if(string.IsNullOrEmpty(cellItem.Text1)) {
                holder.ConfirmBtn.Text = "确定";
            } else {
                holder.ConfirmBtn.Text = cellItem.Text1;
            }
            return reuseView;
        }

        /// <summary>
        /// Switch row: only the label is bound from Text1. The SwitchButton is cached but its state
        /// is left as the layout or a past use set it.
        /// </summary>
        private View CreateSwitchCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSwitchViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSwitchButtonCellLayout, null);
                holder = new SimpleSwitchViewHolder {
                    TextView1 = reuseView.FindViewById<TextView>(Resource.Id.textview1),
                    Switch1 = reuseView.FindViewById<SwitchButton>(Resource.Id.switch1),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSwitchViewHolder;
            }
            holder.TextView1.Text = cellItem.Text1;
            return reuseView;
        }

        /// <summary>
        /// Read-only switch row that shares the switch layout and holder with CreateSwitchCell.
        /// </summary>
        private View CreateDisabledSwitchCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSwitchViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SimpleSwitchButtonCellLayout, null);
                holder = new SimpleSwitchViewHolder {
                    TextView1 = reuseView.FindViewById<TextView>(Resource.Id.textview1),
                    Switch1 = reuseView.FindViewById<SwitchButton>(Resource.Id.switch1),
                };
                reuseView.Tag = holder;

            } else {
                holder = reuseView.Tag as SimpleSwitchViewHolder;
            }
            holder.TextView1.Text = cellItem.Text1;
            // The switch is enabled only when Text2 is exactly "1". Null, "0", " 1" or "true" all
            // leave it disabled.
            holder.Switch1.Enabled = "1" == cellItem.Text2;
            // Clickable is turned off on every bind. A recycled view from this builder therefore
            // keeps it off if it is later used by the normal switch builder.
            holder.Switch1.Clickable = false;
            return reuseView;
        }

        /// <summary>
        /// The icon layout uses different view ids (bankIcon, iconText, iconArrow), mapped onto the
        /// shared select holder. Only Name is bound, with Text1, and BankIcon is not set here.
        /// </summary>
        private View CreateIconCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.IconCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    BankIcon = reuseView.FindViewById<ImageView>(Resource.Id.bankIcon),
                    Name = reuseView.FindViewById<TextView>(Resource.Id.iconText),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.iconArrow),
                    parent = reuseView.FindViewById<RelativeLayout>(Resource.Id.parent)
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.Name.Text = cellItem.Text1;
            reuseView.SetBackgroundResource(Resource.Drawable.list_cell_bg);
            return reuseView;
        }

        /// <summary>
        /// Non-selectable icon row: the same layout as the icon row, but with grey text, no arrow
        /// and a white parent.
        /// </summary>
        private View CreateDisSelectIconCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.IconCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    BankIcon = reuseView.FindViewById<ImageView>(Resource.Id.bankIcon),
                    Name = reuseView.FindViewById<TextView>(Resource.Id.iconText),
                    Arrow = reuseView.FindViewById<ImageView>(Resource.Id.iconArrow),
                    parent = reuseView.FindViewById<RelativeLayout>(Resource.Id.parent)
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.Name.Text = cellItem.Text1;
            // These three style changes are not undone by CreateIconCell. They stay on any view
            // built here.
            holder.Name.SetTextColor(Color.Rgb(158, 158, 158));
            holder.Arrow.Visibility = ViewStates.Gone;
            holder.parent.SetBackgroundColor(Color.White);
            return reuseView;
        }

        /// <summary>
        /// The SMS layout fills only Input and Refresh, so this holder has no Name or Value.
        /// </summary>
        private View CreateSMSCodeCell(CellItem cellItem, View cell) {
            // 短信验证码cell
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.SMSCodeCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Input = reuseView.FindViewById<EditText>(Resource.Id.inputText),
                    Refresh = reuseView.FindViewById<Button>(Resource.Id.smsRefresh),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            // Text1 is the current input value and Text2 is the hint shown while the field is
            // empty.
            holder.Input.Text = cellItem.Text1;
            holder.Input.SetHintTextColor(Color.Rgb(237, 237, 237));
            holder.Input.Hint = cellItem.Text2;
            return reuseView;
        }

        /// <summary>
        /// The card number is shown in the holder's Name slot, which is mapped to the cardNum view.
        /// The refresh button is cached but not wired here.
        /// </summary>
        private View CreateRefreshCardNumCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.RefreshCardNumCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Name = reuseView.FindViewById<TextView>(Resource.Id.cardNum),
                    Refresh = reuseView.FindViewById<Button>(Resource.Id.refreshCard),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            // The card number is taken from Text2, not Text1.
            holder.Name.Text = cellItem.Text2;
            return reuseView;
        }

        /// <summary>
        /// Card-number entry row: Text1 fills the field and Text2 is the hint. The hint colour is
        /// reapplied on every bind.
        /// </summary>
        private View CreateInputSPDBCardNumCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleSelectCellViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.InputSPDBCardNumCellLayout, null);
                holder = new SimpleSelectCellViewHolder {
                    Input = reuseView.FindViewById<EditText>(Resource.Id.inputText),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleSelectCellViewHolder;
            }
            holder.Input.Text = cellItem.Text1;
            holder.Input.SetHintTextColor(Color.Rgb(237, 237, 237));
            holder.Input.Hint = cellItem.Text2;
            return reuseView;
        }

        /// <summary>
        /// Treaty row: the check button, check image and text are cached, but nothing from cellItem
        /// is bound. The view shows whatever the layout or a past use left.
        /// </summary>
        private View CreateTreatyCell(CellItem cellItem, View cell) {
            View reuseView = null;
            if(cell != null) {
                reuseView = cell;
            }
            SimpleTreatyViewHolder holder = null;
            if(reuseView == null) {
                reuseView = inflater.Inflate(Resource.Layout.RedeemTreatyCellLayout, null);
                holder = new SimpleTreatyViewHolder {
                    CheckBtn = reuseView.FindViewById<Button>(Resource.Id.checkbtn),
                    CheckImage = reuseView.FindViewById<ImageView>(Resource.Id.check),
                    TreatyTextView = reuseView.FindViewById<TextView>(Resource.Id.treaty_text),
                };
                reuseView.Tag = holder;
            } else {
                holder = reuseView.Tag as SimpleTreatyViewHolder;
            }
            return reuseView;
        }

        #endregion
        #region Holders
        /// <summary>
        /// Base for all holders. It derives from Java.Lang.Object because View.Tag in
        /// Xamarin.Android only accepts Java objects.
        /// </summary>
        public class SimpleViewHolder : Java.Lang.Object {
            public int RowIndex;
        }

        /// <summary>
        /// One holder shared by many layouts. Each builder fills only the fields its layout has, so
        /// which fields are non-null depends on the layout that created the view.
        /// </summary>
        public class SimpleSelectCellViewHolder : SimpleViewHolder {
            public TextView Name;
            public TextView Value;
            public EditText Input;
            public ImageView Arrow;
            public ImageView BankIcon;
            public Button Refresh;
            public RelativeLayout parent;
        }

        /// <summary>
        /// Holder for the tip row's two text views.
        /// </summary>
        public class SimpleTipCellViewHolder : SimpleViewHolder {
            public TextView TextView1;
            public TextView TextView2;
        }

        /// <summary>
        /// Holder for the confirm row: its button and the redeem-rule area.
        /// </summary>
        public class SimpleConfirmBtnViewHolder : SimpleViewHolder {
            public Button ConfirmBtn;
            public RelativeLayout RedeemRuleLayout;
        }

        /// <summary>
        /// Holder for both the normal and the read-only switch rows.
        /// </summary>
        public class SimpleSwitchViewHolder : SimpleViewHolder {
            public TextView TextView1;
            public SwitchButton Switch1;
        }

        /// <summary>
        /// Holder for the agreement condition row's two text views.
        /// </summary>
        public class SimpleAgreementConditionViewHolder : SimpleViewHolder {
            public TextView TextView1;
            public TextView TextView2;
        }

        /// <summary>
        /// Holder for the treaty row: its check button, check image and text.
        /// </summary>
        public class SimpleTreatyViewHolder : SimpleViewHolder {
            public Button CheckBtn;
            public ImageView CheckImage;
            public TextView TreatyTextView;
        }
        #endregion
    }
}
