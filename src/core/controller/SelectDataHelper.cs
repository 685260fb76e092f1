/*
 * Models a picker's selections and serves its items from three-level nested lists of groups,
 * sessions and rows. SelectedData names one choice by its three indices plus its NameValue.
 * SimpleSelectDataArgs carries either one SelectedData or, in multi-choice mode, a list of them.
 * Each ISimpleSelectDataSource implementation answers the same group, session and row count
 * queries and an item query, and answers only callers passing its own identity number. The
 * NameValue source copies its input into NameValueEx up front, while the object and generic
 * sources keep their lists and read two named properties by reflection on each GetItem; the counts
 * give the index ranges outside which GetItem returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Reflection;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 当前选择中的数据的数据结构
    /// </summary>
    public class SelectedData
    {
        /// <summary>
        /// Shorter constructors fill the missing leading indices with 0, so SelectedData(5, v)
        /// chains to (0, 5, v) and then to group 0, session 0, row 5.
        /// </summary>
        public SelectedData(int rowIndex, NameValue value) : this(0, rowIndex, value) { }

        /// <summary>
        /// Group index defaults to 0 through the four-argument constructor.
        /// </summary>
        public SelectedData(int sessionIndex, int rowIndex, NameValue value) : this(0, sessionIndex, rowIndex, value) { }

        public SelectedData(int groupIndex, int sessionIndex, int rowIndex, NameValue value) 
        {
            this.GroupIndex = groupIndex;
            this.SessionIndex = sessionIndex;
            this.RowIndex = rowIndex;
            this.Data = value;
        }
        public int GroupIndex
        {
            get;
            set;
        }

        public int SessionIndex
        {
            get;
            set;
        }

        public int RowIndex
        {
            get;
            set;
        }

        public NameValue Data
        {
            get;
            set;
        }

        public string Name
        {
            get { return Data.Name; }
        }

        public string Value
        {
            get { return Data.Value; }
        }

        /// <summary>
        /// Two selections are equal only when all three indices match and their NameValues match by
        /// name and value, so the same name and value at another row is a different selection. Data
        /// must be non-null here, since its Equals is called.
        /// </summary>
        public override bool Equals(object obj)
        {
            // This class does not overload ==, so this is a reference check that short-cuts
            // comparing a selection with itself.
            if (this == obj) return true;

            if (!(obj is SelectedData)) return false;
            SelectedData test = (SelectedData)obj;

            return (GroupIndex == test.GroupIndex && SessionIndex == test.SessionIndex && RowIndex == test.RowIndex && Data.Equals(test.Data));
        }

        /// <summary>
        /// Fields are combined in the order Equals compares them, so equal selections hash alike.
        /// Example: group 0, session 1, row 2 gives ((0*17+1)*17+2)*17 = 323 plus the Data hash,
        /// with int overflow wrapping in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int result = GroupIndex.GetHashCode();
            result = 17 * result + SessionIndex.GetHashCode();
            result = 17 * result + RowIndex.GetHashCode();
            result = 17 * result + Data.GetHashCode();

            return result;
        }
    }

    /// <summary>
    /// 在简易列表选择器中当前UserChoice的数据结构
    /// </summary>
    public class SimpleSelectDataArgs
    {
        /// <summary>
        /// Missing indices become 0 along the chain: (identity, row, value) goes to (identity, 0,
        /// row, value) and then to group 0, session 0.
        /// </summary>
        public SimpleSelectDataArgs(int identity, int rowIndex, NameValue value) : this(identity, 0, rowIndex, value) { }

        public SimpleSelectDataArgs(int identity, int sessionIndex, int rowIndex, NameValue value) : this(identity, 0, sessionIndex, rowIndex, value) { }

        /// <summary>
        /// Chaining to this(false) puts these args in single-choice mode with MultiSelectedData
        /// left null, so DataCount, Add, Contains and Remove need a list assigned first.
        /// </summary>
        public SimpleSelectDataArgs(int identity, int groupIndex, int sessionIndex, int rowIndex, NameValue value):this(false)
        {

            this.Identity = identity;
            this.SelectedData = new SelectedData(groupIndex, sessionIndex, rowIndex, value);
        }

        /// <summary>
        /// Keeps the given SelectedData instance as it is. Identity stays 0 and single-choice mode
        /// applies.
        /// </summary>
        public SimpleSelectDataArgs(SelectedData selectedData) : this(false)
        {
            this.SelectedData = selectedData;
        }

        /// <summary>
        /// Only true creates an empty list for multiple selections. With false, both SelectedData
        /// and MultiSelectedData start null.
        /// </summary>
        public SimpleSelectDataArgs(bool isMultiChoiceMode)
        {
            this.IsMultiChoiceMode = isMultiChoiceMode;

            if (this.IsMultiChoiceMode)
            {
                this.MultiSelectedData = new List<SelectedData>();
            }
        }

        public int Identity
        {
            get;
            set;
        }

        public bool IsMultiChoiceMode
        {
            get;
            set;
        }

        public SelectedData SelectedData
        {
            get;
            set;
        }

        /// <summary>
        /// Reads the list's count, so it needs multi-choice mode or an assigned MultiSelectedData.
        /// </summary>
        public int DataCount
        {
            get { return MultiSelectedData.Count; }
        }

        public IList<SelectedData> MultiSelectedData
        {
            get;
            set;
        }

        /// <summary>
        /// No duplicate check: adding the same selection twice stores it twice.
        /// </summary>
        public void Add(SelectedData data)
        {
            MultiSelectedData.Add(data);
        }

        /// <summary>
        /// Matching uses SelectedData.Equals, so a newly built SelectedData with the same indices,
        /// name and value finds the stored entry.
        /// </summary>
        public bool Contains(SelectedData data)
        {
            return MultiSelectedData.Contains(data);
        }

        /// <summary>
        /// With the default List, only the first equal entry is removed, and false comes back when
        /// none matches.
        /// </summary>
        public bool Remove(SelectedData data)
        {
            return MultiSelectedData.Remove(data);
        }
    }

    /// <summary>
    /// 用于简易选择器用到的字段名值对的数据结构
    /// </summary>
    public class NameValue
    {
        public NameValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Value
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Names and values are compared as strings by content, and two nulls count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;

            if (!(obj is NameValue)) return false;
            NameValue nv = (NameValue)obj;

            return Name == nv.Name && Value == nv.Value;
        }

        /// <summary>
        /// Name and Value must both be non-null when hashing, also when reached through
        /// SelectedData.GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            int result = Name.GetHashCode();
            result = 17 * result + Value.GetHashCode();

            return result;
        }
    }

    /// <summary>
    /// 用于简易选择器的带图标的数据结构，继承自NameValue
    /// </summary>
    public class NameValueEx : NameValue
    {
        /// <summary>
        /// Builds a separate object with an empty icon and the same name and value, so later edits
        /// to nv do not reach it.
        /// </summary>
        public NameValueEx(NameValue nv) : this(string.Empty, nv.Name, nv.Value) { }

        public NameValueEx(string icon, string name, string value) : base(name, value)
        {
            this.Icon = icon;
        }

        public string Icon
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 为选择器定义的IDataSource，此实现是将List<List<List<NameValue>>>类型的数据
    /// 转换为类似ExpandableListView这样的选择器所需要的数据结构，是一个数据转换实现
    /// </summary>
    public class SimpleSelectDataSourceNameValueListImpl : ISimpleSelectDataSource
    {
        /// <summary>
        /// Indexed as [group][session][row].
        /// </summary>
        private IList<IList<IList<NameValueEx>>> itemList;
        /// <summary>
        /// Any query passing a different identity gets a count of 0 or a null item.
        /// </summary>
        private int identity;
        /// <summary>
        /// Title and IsTrade are set only by some constructors; otherwise they stay null and false.
        /// </summary>
        public string Title;
        public bool IsTrade;

        /// <summary>
        /// The caller's list becomes the only session of the only group without being copied, so
        /// items added to it later appear in the row count.
        /// </summary>
        public SimpleSelectDataSourceNameValueListImpl(string title, int identity, IList<NameValueEx> itemList, bool isTrade)
            : this(identity)
        {
            this.Title = title;
            this.IsTrade = isTrade;
            this.itemList = new List<IList<IList<NameValueEx>>>();
            IList<IList<NameValueEx>> secondList = new List<IList<NameValueEx>>();
            this.itemList.Add(secondList);
            secondList.Add(itemList);
        }

        public SimpleSelectDataSourceNameValueListImpl(string title, int identity, IList<NameValueEx> itemList)
            : this(identity)
        {
            this.Title = title;
            this.itemList = new List<IList<IList<NameValueEx>>>();
            IList<IList<NameValueEx>> secondList = new List<IList<NameValueEx>>();
            this.itemList.Add(secondList);
            secondList.Add(itemList);
        }

        /// <summary>
        /// Each NameValue is wrapped in a new NameValueEx with an empty icon, so this source holds
        /// copies and does not see later changes to itemList.
        /// </summary>
        public SimpleSelectDataSourceNameValueListImpl(string title, int identity, IList<NameValue> itemList) : this(identity)
        {
            this.Title = title;
            this.itemList = new List<IList<IList<NameValueEx>>>();
            IList<IList<NameValueEx>> secondList = new List<IList<NameValueEx>>();
            this.itemList.Add(secondList);
            IList<NameValueEx> thirdList = new List<NameValueEx>();
            secondList.Add(thirdList);
            
            foreach (NameValue nv in itemList)
            {
                thirdList.Add(new NameValueEx(nv));
            }
        }

        /// <summary>
        /// Produces one group whose sessions are the inner lists. Example: [[a, b], [c]] gives 1
        /// group, 2 sessions, and row counts 2 and 1. Title stays null.
        /// </summary>
        public SimpleSelectDataSourceNameValueListImpl(int identity, IList<IList<NameValue>> itemList) : this(identity)
        {
            this.itemList = new List<IList<IList<NameValueEx>>>();
            IList<IList<NameValueEx>> secondList = new List<IList<NameValueEx>>();
            this.itemList.Add(secondList);

            foreach (IList<NameValue> thirdList in itemList)
            {
                IList<NameValueEx> freeItemList = new List<NameValueEx>();
                secondList.Add(freeItemList);
                foreach (NameValue nv in thirdList)
                {
                    NameValueEx nvEx = new NameValueEx(nv);
                    freeItemList.Add(nvEx);
                }
            }
        }

        /// <summary>
        /// Copies all three levels one-to-one, wrapping every leaf in a new NameValueEx.
        /// </summary>
        public SimpleSelectDataSourceNameValueListImpl(int identity, IList<IList<IList<NameValue>>> itemList) : this(identity)
        {
            this.itemList = new List<IList<IList<NameValueEx>>>();

            foreach (IList<IList<NameValue>> secondList in itemList)
            {
                IList<IList<NameValueEx>> tmpSecondList = new List<IList<NameValueEx>>();
                this.itemList.Add(tmpSecondList);
                foreach (IList<NameValue> thirdList in secondList)
                {
                    IList<NameValueEx> freeItemList = new List<NameValueEx>();
                    tmpSecondList.Add(freeItemList);
                    foreach (NameValue nv in thirdList)
                    {
                        NameValueEx nvEx = new NameValueEx(nv);
                        freeItemList.Add(nvEx);
                    }
                }
            }
        }

        /// <summary>
        /// Sets only identity; itemList stays null until a public constructor builds it.
        /// </summary>
        protected SimpleSelectDataSourceNameValueListImpl(int identity)
        {
            this.identity = identity;
        }

        public int GetGroupCount(int identity)
        {
            if (this.identity == identity)
            {
                return itemList.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// &amp;&amp; evaluates left to right, so itemList[groupIndex] is read only after
        /// groupIndex is known to be in range. The deeper methods below rely on the same order.
        /// </summary>
        public int GetSessionCount(int identity, int groupIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count)
            {
                return itemList[groupIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        public int GetRowCount(int identity, int groupIndex, int sessionIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count)
            {
                return itemList[groupIndex][sessionIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the stored NameValueEx itself, so changes a caller makes to it show up in later
        /// calls.
        /// </summary>
        public NameValueEx GetItem(int identity, int groupIndex, int sessionIndex, int rowIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count
                && rowIndex >= 0 && rowIndex < itemList[groupIndex][sessionIndex].Count)
            {
                return itemList[groupIndex][sessionIndex][rowIndex];
            }

            return null;
        }
    }

    /// <summary>
    /// 为选择器定义的IDataSource，此实现是将List<List<List<object>>>类型的数据中的特定字段
    /// 转换为类似ExpandableListView这样的选择器所需要的数据结构，是一个数据转换实现，可以
    /// 处理部分原先是引用但目前无法实现的情况（例如List<List<List<object>>>数据中的某项值
    /// 必须等数据源都从数据库中取出后才能确定，此时转换器应用此实现）
    /// </summary>
    public class SimpleSelectDataSourceObjectListImpl : ISimpleSelectDataSource
    {
        /// <summary>
        /// All constructors keep the caller's lists by reference; the three-level one stores the
        /// given list directly.
        /// </summary>
        private IList<IList<IList<object>>> itemList;
        private int identity;
        /// <summary>
        /// Looked up as public property names on each element's runtime type in GetItem.
        /// </summary>
        private string namePropertyName;
        private string valuePropertyName;
        /// <summary>
        /// Caches the runtime type of the last element read.
        /// </summary>
        private Type objType;

        public SimpleSelectDataSourceObjectListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<object> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = new List<IList<IList<object>>>();
            // The collection initializer makes the caller's list the single session of a single
            // group.
            IList<IList<object>> secondList = new List<IList<object>>() { itemList };
            this.itemList.Add(secondList);
        }

        public SimpleSelectDataSourceObjectListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<IList<object>> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = new List<IList<IList<object>>>();
            this.itemList.Add(itemList);
        }

        public SimpleSelectDataSourceObjectListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<IList<IList<object>>> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = itemList;
        }


        /// <summary>
        /// Leaves itemList null, so the count and item queries need one of the list-taking
        /// constructors.
        /// </summary>
        public SimpleSelectDataSourceObjectListImpl(int identity, string namePropertyName, string valuePropertyName)
        {
            this.identity = identity;
            this.namePropertyName = namePropertyName;
            this.valuePropertyName = valuePropertyName;
        }

         public int GetGroupCount(int identity)
        {
            if (this.identity == identity)
            {
                return itemList.Count;
            }
            else
            {
                return 0;
            }
        }

        public int GetSessionCount(int identity, int groupIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count)
            {
                return itemList[groupIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        public int GetRowCount(int identity, int groupIndex, int sessionIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count)
            {
                return itemList[groupIndex][sessionIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a new NameValueEx on each call from two properties of the element. Example: with
        /// namePropertyName "Title" and valuePropertyName "Code", an element with Title "A" and
        /// Code 7 gives name "A", value "7" and an empty icon. Elements must be non-null, because
        /// GetType is called on them.
        /// </summary>
        public NameValueEx GetItem(int identity, int groupIndex, int sessionIndex, int rowIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count
                && rowIndex >= 0 && rowIndex < itemList[groupIndex][sessionIndex].Count)
            {
                object o = itemList[groupIndex][sessionIndex][rowIndex];
                // Refreshes the cached type whenever an element's runtime type differs, so lists
                // mixing element types still read each element's own properties.
                if (objType == null || objType != o.GetType())
                {
                    objType = o.GetType();
                }
                PropertyInfo namePropertyInfo = objType.GetProperty(namePropertyName);
                PropertyInfo valuePropertyInfo = objType.GetProperty(valuePropertyName);
                // A property that is missing on the type leaves its string empty. A null property
                // value also yields an empty string through Convert.ToString.
                string name = string.Empty;
                string value = string.Empty;
                if (namePropertyInfo != null)
                {
                    name = Convert.ToString(namePropertyInfo.GetValue(o, null));
                }

                if (valuePropertyInfo != null) 
                {
                    value = Convert.ToString(valuePropertyInfo.GetValue(o, null));
                }

                // Repeated calls for the same indices give distinct objects that are still equal
                // by name and value.
                return new NameValueEx(string.Empty, name, value);
            }

            return null;
        }
    }

    /// <summary>
    /// 为选择器定义的IDataSource，此实现是将List<List<List<object>>>类型的数据中的特定字段
    /// 转换为类似ExpandableListView这样的选择器所需要的数据结构，是一个数据转换实现，可以
    /// 处理部分原先是引用但目前无法实现的情况（例如List<List<List<object>>>数据中的某项值
    /// 必须等数据源都从数据库中取出后才能确定，此时转换器应用此实现），但是此实现下的各个列
    /// 表的种类必须是已知的，并且是同一种，因此比SimpleSelectDataSourceObjectListImpl要简单。
    /// 当然SimpleSelectDataSourceObjectListImpl可以处理SimpleSelectDataSourceGenericListImpl
    /// 所能处理的任何情况，但是SimpleSelectDataSourceGenericListImpl的性能要好些
    /// </summary>
    public class SimpleSelectDataSourceGenericListImpl<T> : ISimpleSelectDataSource
    {
        /// <summary>
        /// Holds lists of T by reference, like the object source.
        /// </summary>
        private IList<IList<IList<T>>> itemList;
        private int identity;
        private string namePropertyName;
        private string valuePropertyName;
        /// <summary>
        /// Set from the first element read and never refreshed, so property lookups assume every
        /// element has that same runtime type.
        /// </summary>
        private Type objType;

        public SimpleSelectDataSourceGenericListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<T> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = new List<IList<IList<T>>>();
            IList<IList<T>> secondList = new List<IList<T>>() { itemList };
            this.itemList.Add(secondList);
        }

        public SimpleSelectDataSourceGenericListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<IList<T>> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = new List<IList<IList<T>>>();
            this.itemList.Add(itemList);
        }

        public SimpleSelectDataSourceGenericListImpl(int identity, string namePropertyName, string valuePropertyName,
            IList<IList<IList<T>>> itemList)
            : this(identity, namePropertyName, valuePropertyName)
        {
            this.itemList = itemList;
        }

        public SimpleSelectDataSourceGenericListImpl(int identity, string namePropertyName, string valuePropertyName)
        {
            this.identity = identity;
            this.namePropertyName = namePropertyName;
            this.valuePropertyName = valuePropertyName;
        }

        public int GetGroupCount(int identity)
        {
            if (this.identity == identity)
            {
                return itemList.Count;
            }
            else
            {
                return 0;
            }
        }

        public int GetSessionCount(int identity, int groupIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count)
            {
                return itemList[groupIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        public int GetRowCount(int identity, int groupIndex, int sessionIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count)
            {
                return itemList[groupIndex][sessionIndex].Count;
            }
            else
            {
                return 0;
            }
        }

        public NameValueEx GetItem(int identity, int groupIndex, int sessionIndex, int rowIndex)
        {
            if (this.identity == identity && groupIndex >= 0 && groupIndex < itemList.Count
                && sessionIndex >= 0 && sessionIndex < itemList[groupIndex].Count
                && rowIndex >= 0 && rowIndex < itemList[groupIndex][sessionIndex].Count)
            {
                // Value-type elements are boxed here so that reflection can read them.
                object o = itemList[groupIndex][sessionIndex][rowIndex];
                if (objType == null)
                {
                    objType = o.GetType();
                }
                PropertyInfo namePropertyInfo = objType.GetProperty(namePropertyName);
                PropertyInfo valuePropertyInfo = objType.GetProperty(valuePropertyName);
                string name = string.Empty;
                string value = string.Empty;
                if (namePropertyInfo != null)
                {
                    name = Convert.ToString(namePropertyInfo.GetValue(o, null));
                }

                if (valuePropertyInfo != null)
                {
                    value = Convert.ToString(valuePropertyInfo.GetValue(o, null));
                }

                return new NameValueEx(string.Empty, name, value);
            }

            return null;
        }
    }
}
