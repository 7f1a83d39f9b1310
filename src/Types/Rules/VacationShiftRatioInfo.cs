/*
 * Holds one compensatory-leave setting of an attendance rule. It stores the exchange ratio, the
 * minimum valid period and its unit, the rounding mode, and flags for how overtime is summed and
 * deducted. All state is plain get/set properties with no validation. Equality compares all twelve
 * properties, while hashing uses only ID.
 */
using System;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 考勤规则中的补假制度信息
    /// <see cref="Brilator.KMS.Config.IConfigInfo">IConfigInfo</see>
    /// </summary>
    [Serializable]
    public class VacationShiftRatioInfo : InfoBase, IConfigInfo
    {
        /// <summary>
        /// New instances default to ROUND rounding, HOUR units and empty item strings; numeric
        /// fields start at zero and flags at false.
        /// </summary>
        private ROUNDTYPE _roundType = ROUNDTYPE.ROUND;
        private MINPERIODUNIT _minPeriodUnit = MINPERIODUNIT.HOUR;      //最小计数单位
        private string _abItemShow = "";                                //出勤项目
        private string _abItemName = "";                                //项目名称
        #region 公共字段
        ///<summary>ID,该字段的类型为Integer</summary>
        private int _iD;                                                //ID
        ///<summary>规则ID,该字段的类型为Long</summary>
        private long _ruleID;                                           //规则ID
        ///<summary>补假类型,该字段的类型为Short</summary>
        private short _vacaType;                                        //补假类型
        /// <summary>
        /// 处理加班和异常时累加后再舍入
        /// </summary>
        private bool _roundAfterAddup;                                  //处理加班和异常时累加后再舍入
        /// <summary>
        /// 允许从多个班次中扣除加班
        /// </summary>
        private bool _classByShift;                                     //允许从多个班次中扣除加班
        /// <summary>
        /// 允许从加班明细中扣除加班
        /// </summary>
        private bool _computeByTimes;                                   //允许从加班明细中扣除加班

        /// <summary>
        /// Both floats are compared exactly in Equals, so values that differ only by rounding error
        /// make two settings unequal.
        /// </summary>
        private float _abItemRatio;                                      //兑换比例
        private float _minPeriod;                                       //最小有效时长

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public long RuleID
        {
            get { return _ruleID; }
            set { _ruleID = value; }
        }

        public short VacaType
        {
            get { return _vacaType; }
            set { _vacaType = value; }
        }

        public bool RoundAfterAddup
        {
            get { return _roundAfterAddup; }
            set { _roundAfterAddup = value; }
        }

        public bool ClassByShift
        {
            get { return _classByShift; }
            set { _classByShift = value; }
        }

        public bool ComputeByTimes
        {
            get { return _computeByTimes; }
            set { _computeByTimes = value; }
        }

        /// <summary>
        /// 时长处理
        /// </summary>
        public ROUNDTYPE RoundType
        {
            get { return _roundType; }
            set { _roundType = value; }
        }

        /// <summary>
        /// 最小计数单位
        /// </summary>
        public MINPERIODUNIT MinPeriodUnit
        {
            get { return _minPeriodUnit; }
            set { _minPeriodUnit = value; }
        }


        /// <summary>
        /// 出勤项目显示
        /// </summary>
        public string AbItemShow
        {
            get { return _abItemShow; }
            set { _abItemShow = value; }
        }

        /// <summary>
        /// 兑换比例
        /// </summary>
        public float AbItemRatio
        {
            get { return _abItemRatio; }
            set { _abItemRatio = value; }
        }

        /// <summary>
        /// 出勤项目名称
        /// </summary>
        public string AbItemName
        {
            get { return _abItemName; }
            set { _abItemName = value; }
        }

        /// <summary>
        /// 最小有效时长
        /// </summary>
        public float MinPeriod
        {
            get { return _minPeriod; }
            set { _minPeriod = value; }
        }

        #endregion

        #region 外部方法
        public override bool Equals(object obj)
        {
            // Accepts only a VacationShiftRatioInfo or a subclass; null and any other type compare
            // unequal.
            VacationShiftRatioInfo info = obj as VacationShiftRatioInfo;
            if (info == null)
            {
                return false;
            }
            // Strings use value comparison here, so two settings holding the same text in
            // different string instances still match.
            if (info.ID != ID || info.RuleID != RuleID || info.VacaType != VacaType || info.RoundAfterAddup != RoundAfterAddup || info.ClassByShift != ClassByShift || info.ComputeByTimes != ComputeByTimes ||
                info.RoundType != RoundType || info.MinPeriodUnit != MinPeriodUnit || info.AbItemShow != AbItemShow || info.AbItemRatio != AbItemRatio || info.AbItemName != AbItemName || info.MinPeriod != MinPeriod)
            {
                return false;
            }
            // Reached only when all twelve properties match.
            return true;
        }
        /// <summary>
        /// Hashing only ID keeps equal objects hashing alike, while settings that share an ID but
        /// differ elsewhere collide in the same bucket.
        /// </summary>
        public override int GetHashCode()
        {
            // Equal settings have the same ID.
            return ID;
        }
        #endregion

    }
}
