/*
 * Holds one reprint of a piece of content as a serializable record of pass-through properties. Its
 * six id and type fields are non-nullable ints that read 0 until set, so an unassigned source or
 * origin cannot be told apart from an id of 0. No field has an initializer, so both timestamps are
 * null on a new instance, and the remaining flags and counters are null too.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Reprint:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Reprint
    {
        /// <summary>
        /// Empty, and since this class has no field initializers, a new instance holds only type
        /// defaults.
        /// </summary>
        public Dd_Reprint()
        { }
        #region Model
        /// <summary>
        /// Reprint_ID identifies the record, but this class enforces no uniqueness on it or on
        /// Reprint_Guid.
        /// </summary>
        private int _reprint_id;
        private int _reprint_articleid;
        /// <summary>
        /// Reprint_type is a bare int. The two kinds named in its summary have no numeric mapping
        /// in this class, so the code that writes it and the code that reads it must agree on the
        /// values.
        /// </summary>
        private int _reprint_type;
        private int _reprint_userid;
        /// <summary>
        /// The copy-from and origin ids are separate fields. Nothing here checks that they differ
        /// or keeps them in step when one changes.
        /// </summary>
        private int _reprint_copyfrom;
        private int _reprint_originid;
        private string _reprint_guid;
        /// <summary>
        /// Null until assigned, unlike most entity classes in this namespace, so code that builds a
        /// new reprint must set the time itself.
        /// </summary>
        private DateTime? _reprint_datetime;
        private DateTime? _reprint_updatetime;
        private int? _reprint_verify;
        private int? _reprint_lock;
        private int? _reprint_state;
        private int? _reprint_delete;
        /// <summary>
        /// Null by default, so a caller that uses Reprint_Count in arithmetic should call
        /// GetValueOrDefault() to get 0 instead of null.
        /// </summary>
        private int? _reprint_count;
        /// <summary>
        /// No default, so the display order reads null until assigned.
        /// </summary>
        private int? _reprint_order;
        private string _reprint_remark;
        /// <summary>
        /// 转载id
        /// </summary>
        public int Reprint_ID
        {
            set { _reprint_id = value; }
            get { return _reprint_id; }
        }
        /// <summary>
        /// 文章id
        /// </summary>
        public int Reprint_ArticleID
        {
            set { _reprint_articleid = value; }
            get { return _reprint_articleid; }
        }
        /// <summary>
        /// 转载类型(本站转载 站外转载)
        /// </summary>
        public int Reprint_type
        {
            set { _reprint_type = value; }
            get { return _reprint_type; }
        }
        /// <summary>
        /// 转载用户id
        /// </summary>
        public int Reprint_UserID
        {
            set { _reprint_userid = value; }
            get { return _reprint_userid; }
        }
        /// <summary>
        /// 转载来源用户id
        /// </summary>
        public int Reprint_CopyFrom
        {
            set { _reprint_copyfrom = value; }
            get { return _reprint_copyfrom; }
        }
        /// <summary>
        /// 转载源头id
        /// </summary>
        public int Reprint_OriginID
        {
            set { _reprint_originid = value; }
            get { return _reprint_originid; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string Reprint_Guid
        {
            set { _reprint_guid = value; }
            get { return _reprint_guid; }
        }
        /// <summary>
        /// 转载时间
        /// </summary>
        public DateTime? Reprint_Datetime
        {
            set { _reprint_datetime = value; }
            get { return _reprint_datetime; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? Reprint_UpDatetime
        {
            set { _reprint_updatetime = value; }
            get { return _reprint_updatetime; }
        }
        /// <summary>
        /// 转载是否审核
        /// </summary>
        public int? Reprint_Verify
        {
            set { _reprint_verify = value; }
            get { return _reprint_verify; }
        }
        /// <summary>
        /// 转载是否锁定
        /// </summary>
        public int? Reprint_Lock
        {
            set { _reprint_lock = value; }
            get { return _reprint_lock; }
        }
        /// <summary>
        /// 转载状态
        /// </summary>
        public int? Reprint_State
        {
            set { _reprint_state = value; }
            get { return _reprint_state; }
        }
        /// <summary>
        /// 转载是否被删除
        /// </summary>
        public int? Reprint_Delete
        {
            set { _reprint_delete = value; }
            get { return _reprint_delete; }
        }
        /// <summary>
        /// 转载字%一般情况下都是0
        /// </summary>
        public int? Reprint_Count
        {
            set { _reprint_count = value; }
            get { return _reprint_count; }
        }
        /// <summary>
        /// 转载显示顺序 %一般都是1
        /// </summary>
        public int? Reprint_Order
        {
            set { _reprint_order = value; }
            get { return _reprint_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Reprint_Remark
        {
            set { _reprint_remark = value; }
            get { return _reprint_remark; }
        }
        #endregion Model

    }
}
