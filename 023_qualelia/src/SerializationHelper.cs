/*
 * Copies the fields that one given type declares into and out of a SerializationInfo by
 * reflection, so each class in a hierarchy can handle its own level. Serialize writes a version
 * entry keyed by the type's simple name, plus each field not marked NonSerialized. GetVersion
 * reads that entry back. Deserialize restores the matching fields and skips any that are absent or
 * fail. Both sides must pass the same type, and the same ignored field name where one is used.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;

namespace qualelia
{
    // helper for serialization in a derived class
    public class SerializationHelper
    {
        public static void Serialize(object obj, Type type, SerializationInfo info)
        {
            // Delegates with version 1, so GetVersion later returns 1 for data written through
            // this overload.
            Serialize(obj, type, info, 1);
        }

        public static void Serialize(object obj, Type type, SerializationInfo info, int version)
        {
            // The key uses Type.Name without its namespace, e.g. a type named Foo writes
            // "Foo.Version".
            info.AddValue(type.Name + ".Version", version);

            // DeclaredOnly leaves out inherited fields, so base-class fields are not written here
            // and each level must call this with its own type.
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo[] fields = type.GetFields(bindFlags);
            foreach (FieldInfo field in fields)
            {
                if (!field.IsNotSerialized)
                    info.AddValue(field.Name, field.GetValue(obj));
            }
        }

        public static void Serialize(object obj, Type type, SerializationInfo info, int version, string ignoreField)
        {
            info.AddValue(type.Name + ".Version", version);

            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo[] fields = type.GetFields(bindFlags);
            foreach (FieldInfo field in fields)
            {
                // Leaves out at most one field, matched by exact name.
                if (!field.IsNotSerialized && field.Name != ignoreField)
                    info.AddValue(field.Name, field.GetValue(obj));
            }
        }

        public static int GetVersion(SerializationInfo info, Type type)
        {
            try
            {
                int ver = info.GetInt32(type.Name + ".Version");
                return ver;
            }
            catch (Exception)
            {
                // Any failure, such as data written with no version entry, yields 0, so 0 means no
                // version was recorded.
                return 0;
            }
        }

        public static void Deserialize(object obj, Type type, SerializationInfo info)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo[] fields = type.GetFields(bindFlags);

            foreach (FieldInfo field in fields)
            {
                if (!field.IsNotSerialized)
                {
                    try
                    {
                        // A missing entry or a type mismatch throws, and the catch keeps the
                        // field's current value, so newly added fields still load from older data.
                        object val = info.GetValue(field.Name, field.FieldType);
                        field.SetValue(obj, val);
                    }
                    catch (Exception)
                    {
                        // do nothing for this field
                    }
                }
            }
        }

        /// <summary>
        /// Works like the other Deserialize, but the named field is neither read nor assigned.
        /// </summary>
        public static void Deserialize(object obj, Type type, SerializationInfo info, string ignoreField)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo[] fields = type.GetFields(bindFlags);

            foreach (FieldInfo field in fields)
            {
                if (!field.IsNotSerialized && field.Name != ignoreField)
                {
                    try
                    {
                        object val = info.GetValue(field.Name, field.FieldType);
                        field.SetValue(obj, val);
                    }
                    catch (Exception)
                    {
                        // do nothing for this field
                    }
                }
            }
        }
    }
}
