/*
 * Mutable branch record with an ID, a parent ID, a name, an order value and a comment, plus
 * reserved IDs for special branches. The reserved values are short, while BrchID and PID are long,
 * so comparing them widens the constants without loss.
 */
using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class BranchInfo : InfoBase
    {
        //判断新建的部门
        public static readonly short NEW_BRCH_ID = -1; //新建的部门的ID
        /// <summary>
        /// These are static readonly fields, not constants, so they cannot be used as case labels
        /// in a switch.
        /// </summary>
        public static readonly short RECYCLE_ID = -2; //数据恢复的部门的ID
        public static readonly short Delete_ID = -3; //删除表示
        public static readonly short Special_PID = 0; //根节点的PID
        public static readonly short UNCLASSED_ID = 1; //未分类人员的BrchID
        public static readonly short TOP_BRCH_ID = 2; //根节点部门的BrchID
        public static readonly short ALL_Branch = -4; //全部部门
      

        private long _brchID;
        private string _brchName = "";
        private long _PID;
        private short _brchOrder;
        private string _comment = "";


        /// <summary>
        /// Sets the same defaults as the field initializers, so a new object's PID of 0 equals
        /// Special_PID.
        /// </summary>
        public BranchInfo()
        {
            _brchID = 0;
            _PID = 0;
            _brchName = "";
            _brchOrder = 0;
            _comment = "";
        }
        public long BrchID
        {
            get
            {
                return _brchID;
            }
            set
            {
                _brchID = value;
            }
        }
        public long PID
        {
            get
            {
                return _PID;
            }
            set
            {
                _PID = value;
            }
        }
        public string BrchName
        {
            get
            {
                return _brchName;
            }
            set
            {
                _brchName = value;
            }
        }
        public short BrchOrder
        {
            get
            {
                return _brchOrder;
            }
            set
            {
                _brchOrder = value;
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }
    }
}
