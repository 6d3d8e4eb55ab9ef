/*
 * Describes one step of a form script. It names the target control and its type, an input type, a
 * form title and a column name. It also holds settings for three kinds of step: a message with a
 * display time, a property value to set, and an event type. getStepType picks the kind of step
 * from which of those settings is filled, and stepType turns that kind into a display label. Each
 * public property wraps a private field named as the property with a leading underscore, which is
 * the pairing MyCollect depends on when it copies fields by name.
 */
namespace Frame
{
    public class NativeVo
    {
        /// <summary>
        /// 控件名
        /// </summary>
        private string _contrlName;

        public string contrlName
        {
            get
            {
                return _contrlName;
            }
            set
            {
                _contrlName = value;
            }
        }
        /// <summary>
        /// 控件类型
        /// </summary>
        private string _contrlType;
        public string contrlType
        {
            get
            {
                return _contrlType;
            }
            set
            {
                _contrlType = value;
            }
        }
        /// <summary>
        /// 输入类型
        /// </summary>
        private string _type;
        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        /// <summary>
        /// 表单标题
        /// </summary>
        private string _formTitle;
        public string formTitle
        {
            get
            {
                return _formTitle;
            }
            set
            {
                _formTitle = value;
            }
        }
        /// <summary>
        /// 字段名
        /// </summary>
        private string _colName;

        public string colName
        {
            get
            {
                return _colName;
            }
            set
            {
                _colName = value;
            }
        }
        /// <summary>
        /// 显示时间
        /// </summary>
        private int _description_showTime;

        /// <summary>
        /// The display time plays no part in getStepType; only the message decides whether a step
        /// is a Description.
        /// </summary>
        public int description_showTime
        {
            get
            {
                return _description_showTime;
            }
            set
            {
                _description_showTime = value;
            }
        }
        private string _description_showMessage;
        /// <summary>
        /// 显示语
        /// </summary>

        public string description_showMessage
        {
            get
            {
                return _description_showMessage;
            }
            set
            {
                _description_showMessage = value;
            }
        }
        /// <summary>
        /// Only setValue_value decides whether a step counts as SetValue; this property name is not
        /// checked.
        /// </summary>
        private string _setValue_property = null;
        /// <summary>
        /// 属性名
        /// </summary>
        public string setValue_property
        {
            get
            {
                return _setValue_property;
            }
            set
            {
                _setValue_property = value;
            }
        }
        private string _setValue_value;
        /// <summary>
        /// 属性值
        /// </summary>

        public string setValue_value
        {
            get
            {
                return _setValue_value;
            }
            set
            {
                _setValue_value = value;
            }
        }
        private string _event_eventType;
        /// <summary>
        /// 事件名
        /// </summary>
        public string event_eventType
        {
            get
            {
                return _event_eventType;
            }
            set
            {
                _event_eventType = value;
            }
        }

        private string _stepType;
        public string stepType
        {
            get
            {
                // The label is recomputed from getStepType on every read, so whatever the setter
                // stored is replaced and the label follows the current settings.
                _stepType = get_中文步聚类型();
                return _stepType;
            }
            set
            {
                _stepType = value;
            }
        }

        /// <summary>
        /// Checks the settings in a fixed priority and returns the first one that is neither null
        /// nor empty. A step with both a message and an event type gives Description; one with only
        /// setValue_value set gives SetValue; one with nothing set gives Null.
        /// </summary>
        public StepType getStepType()
        {
            if (description_showMessage != null)
            {
                if (description_showMessage != "")
                    return StepType.Description;
            }
            if (setValue_value != null)
            {
                if (setValue_value != "")
                    return StepType.SetValue;
            }
            if (event_eventType != null)
            {
                if (event_eventType != "")
                    return StepType.Click;
            }

            return StepType.Null;
        }

        /// <summary>
        /// Maps each StepType to its display label and returns an empty string for Null.
        /// </summary>
        private string get_中文步聚类型()
        {
            StepType a = getStepType();
            if (a == StepType.Description)
            {
                return "显示：";
            }
            if (a == StepType.Click)
            {
                return "点击：";
            }
            if (a == StepType.SetValue)
            {
                return "值：";
            }

            return "";
        }
    }
}
