// Stand-in for Unity's Resources and JsonUtility. An asset is a JSON file, Resources/<path>.json
// beside the program; it fills the serialized fields as Unity does: public fields and
// [SerializeField] private ones, base classes' too, nested definitions, lists and enums by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using UnityEngine.Serialization;

namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>
		/// Null when there is no such asset.
		/// </summary>
		public static Object Load(string aPath, Type aType)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", aPath + ".json");
			if (!File.Exists(file))
			{
				return null;
			}
			Object asset = (Object)Activator.CreateInstance(aType, true);
			JsonUtility.FromJsonOverwrite(File.ReadAllText(file), asset);
			asset.name = Path.GetFileName(aPath);
			return asset;
		}
	}

	public static class JsonUtility
	{
		private static JsonSerializerSettings s_settings = new JsonSerializerSettings
		{
			ContractResolver = new SerializedFieldResolver(),
			ObjectCreationHandling = ObjectCreationHandling.Replace,
			Converters = { new StringEnumConverter() },
		};

		public static T FromJson<T>(string aJson)
		{
			return JsonConvert.DeserializeObject<T>(aJson, s_settings);
		}

		public static void FromJsonOverwrite(string aJson, object aObjectToOverwrite)
		{
			JsonConvert.PopulateObject(aJson, aObjectToOverwrite, s_settings);
		}

		/// <summary>
		/// Unity's rule of which fields are serialized, under their names and former names.
		/// </summary>
		private class SerializedFieldResolver : DefaultContractResolver
		{
			protected override IList<JsonProperty> CreateProperties(Type aType, MemberSerialization aMemberSerialization)
			{
				List<JsonProperty> properties = new List<JsonProperty>();
				for (Type type = aType; type != null && type != typeof(object); type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null)
						{
							continue;
						}
						properties.Add(CreateField(field, field.Name));
						foreach (FormerlySerializedAsAttribute former in field.GetCustomAttributes<FormerlySerializedAsAttribute>())
						{
							properties.Add(CreateField(field, former.oldName));
						}
					}
				}
				return properties;
			}

			private JsonProperty CreateField(FieldInfo aField, string aName)
			{
				JsonProperty property = CreateProperty(aField, MemberSerialization.Fields);
				property.PropertyName = aName;
				property.Readable = true;
				property.Writable = true;
				return property;
			}
		}
	}
}
