/*
 * Holds one administrator record as a mutable, binary-serializable set of values. Each private
 * field backs exactly one public property whose getter and setter pass the value through with no
 * checks. Callers create an instance with the empty constructor, then read or assign properties in
 * any order. Nothing is shared between instances.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Admin:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Admin
    {
        /// <summary>
        /// Does no work itself. The field initializers below run before this body, so a new
        /// instance already holds the two creation timestamps and null for every other nullable
        /// field.
        /// </summary>
        public Dd_Admin()
        { }
        #region Model
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, and a caller cannot tell that apart from a
        /// stored id of 0.
        /// </summary>
        private int _admin_id;
        private string _admin_name;
        private string _admin_pwd;
        private string _admin_guid;
        /// <summary>
        /// The two timestamp fields call DateTime.Now separately at construction, in local time, so
        /// they can differ by a few ticks. A record filled from storage keeps these
        /// construction-time values unless the caller overwrites both properties.
        /// </summary>
        private DateTime? _admin_datetime = DateTime.Now;
        private DateTime? _admin_updatetime = DateTime.Now;
        /// <summary>
        /// These int? flags start as null, not 0, so code that reads them must handle a missing
        /// value, for example with GetValueOrDefault().
        /// </summary>
        private int? _admin_verify;
        private int? _admin_lock;
        private int? _admin_state;
        private int? _admin_delete;
        private int? _admin_count;
        private int? _admin_order;
        private string _admin_remark;
        /// <summary>
        /// 编号
        /// </summary>
        public int Admin_ID
        {
            set { _admin_id = value; }
            get { return _admin_id; }
        }
        /// <summary>
        /// 管理员名字
        /// </summary>
        public string Admin_Name
        {
            set { _admin_name = value; }
            get { return _admin_name; }
        }
        /// <summary>
        /// 管理员密码（加密处理）
        /// </summary>
        public string Admin_Pwd
        {
            // The setter stores the given string unchanged, and this class applies no encoding of
            // its own.
            set { _admin_pwd = value; }
            get { return _admin_pwd; }
        }
        /// <summary>
        /// 全网唯一编号
        /// </summary>
        public string Admin_Guid
        {
            set { _admin_guid = value; }
            get { return _admin_guid; }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? Admin_Datetime
        {
            set { _admin_datetime = value; }
            get { return _admin_datetime; }
        }
        /// <summary>
        /// 管理员信息更改时间
        /// </summary>
        public DateTime? Admin_UpDatetime
        {
            set { _admin_updatetime = value; }
            get { return _admin_updatetime; }
        }
        /// <summary>
        /// 账号是否被认证
        /// </summary>
        public int? Admin_Verify
        {
            set { _admin_verify = value; }
            get { return _admin_verify; }
        }
        /// <summary>
        /// 账号是否被限制
        /// </summary>
        public int? Admin_Lock
        {
            set { _admin_lock = value; }
            get { return _admin_lock; }
        }
        /// <summary>
        /// 管理员权限值
        /// </summary>
        public int? Admin_State
        {
            set { _admin_state = value; }
            get { return _admin_state; }
        }
        /// <summary>
        /// 账号是否被删除
        /// </summary>
        public int? Admin_Delete
        {
            set { _admin_delete = value; }
            get { return _admin_delete; }
        }
        /// <summary>
        /// 行为计数（登陆日志计数）
        /// </summary>
        public int? Admin_Count
        {
            set { _admin_count = value; }
            get { return _admin_count; }
        }
        /// <summary>
        /// 显示顺序 %一般都是1
        /// </summary>
        public int? Admin_Order
        {
            set { _admin_order = value; }
            get { return _admin_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Admin_Remark
        {
            set { _admin_remark = value; }
            get { return _admin_remark; }
        }
        #endregion Model

    }
}
