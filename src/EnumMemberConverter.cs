using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Writes an enum member held in a settings object as "EnumType.Member", the key of the
    /// mapping text a component sends with initComponent, so the glue gives the widget its text.
    /// </summary>
    public class EnumMemberConverter : JsonConverterFactory
    {
        public override bool CanConvert(Type typeToConvert)
        {
            return typeToConvert.IsEnum;
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            return (JsonConverter)Activator.CreateInstance(typeof(MemberConverter<>).MakeGenericType(typeToConvert));
        }

        private class MemberConverter<T> : JsonConverter<T> where T : struct, Enum
        {
            public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var text = reader.GetString();
                return Enum.Parse<T>(text.Substring(text.LastIndexOf('.') + 1));
            }

            public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
            {
                writer.WriteStringValue(typeof(T).Name + "." + value);
            }
        }
    }
}
