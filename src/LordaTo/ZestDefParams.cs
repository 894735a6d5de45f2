/*
 * Holds the settings of one parameter definition and uses its ShouldSerialize methods to decide
 * which optional text settings are written out. Description is written only when it is non-empty,
 * and the three list-binding settings only when ParamControl names the ComboBox control type.
 */
namespace LordaTo
{
    public class ZestDefParams
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A null Description is treated as empty, so both null and "" keep it from being
        /// serialized.
        /// </summary>
        public bool ShouldSerializeDescription()
        {
            return (Description ?? string.Empty) != string.Empty;
        }
		public byte Required { get; set; }
        public byte AllowDBNull { get; set; }
        public string SQLType { get; set; }
        public int MaxLength { get; set; }
        public int Precision { get; set; }
        public string ParamControl { get; set; }
        public string ParamControlListSource { get; set; }
        public bool ShouldSerializeParamControlListSource()
        {
            // Serialized only for a ComboBox control with a non-empty value; a null ParamControl
            // counts as no ComboBox, while a null list source still passes the check.
            return ParamControlType.ComboBox.ToString().Equals(ParamControl) &&
                ParamControlListSource != string.Empty;
        }
        public string ParamControlDisplayField { get; set; }
        /// <summary>
        /// The ComboBox check uses a case-sensitive string comparison, so a ParamControl of
        /// "combobox" suppresses this field.
        /// </summary>
        public bool ShouldSerializeParamControlDisplayField()
        {
            return ParamControlType.ComboBox.ToString().Equals(ParamControl) &&
                ParamControlDisplayField != string.Empty;
        }
        public string ParamControlValueField { get; set; }
        /// <summary>
        /// This uses the same rule as the display field.
        /// </summary>
        public bool ShouldSerializeParamControlValueField()
        {
            return ParamControlType.ComboBox.ToString().Equals(ParamControl) &&
                ParamControlValueField != string.Empty;
        }

    }
}
