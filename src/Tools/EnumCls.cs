using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaltaVel.Tools
{
    /// <summary>Enum values and their [Description] texts.</summary>
    public static class EnumCls
    {
        private static string Description(Type type, object value)
        {
            DescriptionAttribute attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(
                type.GetField(Enum.GetName(type, value)), typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>Fills cmb with the descriptions of T, only those containing filter when it is not empty.</summary>
        public static void EnumDescriptionToComboBox<T>(ComboBox cmb, string filter) where T : struct
        {
            foreach (object value in Enum.GetValues(typeof(T)))
            {
                string text = Description(typeof(T), value);
                if (string.IsNullOrEmpty(filter) || text.Contains(filter))
                    cmb.Items.Add(text);
            }
        }

        /// <summary>The value of T whose description is description.</summary>
        public static T GetEnum<T>(string description) where T : struct
        {
            foreach (object value in Enum.GetValues(typeof(T)))
                if (Description(typeof(T), value) == description)
                    return (T)value;
            throw new ArgumentException(description);
        }
    }
}
