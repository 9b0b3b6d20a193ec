using System;

namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    public class Setting
    {
        private object currentValue;

		/// <summary>
		/// verifyValue may be null, and SettingsService then accepts any value. required and
		/// sensitiveData default to false.
		/// </summary>
		public Setting(SettingType key, string description, object defaultValue, DataType type, Func<object, bool> verifyValue, bool required = false, bool sensitiveData = false)
		{
			Key = key;
			Description = description;
			DefaultValue = defaultValue;
			Type = type;
			Required = required;
			VerifyValue = verifyValue;
			SensitiveData = sensitiveData;
		}

		public readonly SettingType Key;
        public readonly string Description;
        public readonly DataType Type;
		public readonly object DefaultValue;

        public readonly bool Required;
		public readonly bool SensitiveData;
		public readonly Func<object, bool> VerifyValue;

        /// <summary>
        /// Gets the value.
		/// This class will manage the current value of settings at runtime.
		/// If the current value doesn't exist it will return the default value
        /// </summary>
        /// <value>The value.</value>
        public object Value
        {
            get
            {
                // Null means no value has been set, so assigning null restores DefaultValue.
                if (currentValue != null)
                {
                    return currentValue;
                }
                else
                {
                    return DefaultValue;
                }
            }
            // Internal, so only code in this assembly, such as SettingsService, can change a
            // value.
            internal set
            {
                currentValue = value;
            }
        }
    }
}
