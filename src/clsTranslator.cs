/*
 * Copies data between objects of different types through reflection, matching public instance
 * properties by name without regard to case. TranslateObject decides, property by property,
 * whether to assign a value directly, rebuild a collection through TranslateListObject, or recurse
 * into a nested object. TranslateListObject in turn calls TranslateObject for each element, so
 * whole object graphs are converted. New target objects and lists are created with
 * Activator.CreateInstance, so target types need a public parameterless constructor. CopyData runs
 * the same copy onto an existing destination.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

namespace VELBEVIK
{
    public class clsTranslator
    {
        public static T TranslateObject<T>(object value)
        {
            return (T)TranslateObject(typeof(T), value);
        }

        public static object TranslateObject(Type typ, object value)
        {
            // A sealed target (string or any struct), or a value whose runtime type is sealed and
            // already fits, is returned unchanged. Every other value gets a fresh instance, which
            // the three-argument overload fills.
            if (typ.IsSealed || (typ.IsInstanceOfType(value) && value.GetType().IsSealed)) return value;

            return TranslateObject(typ, Activator.CreateInstance(typ), value);
        }

        public static object TranslateObject(Type typ, object objRtn, object value)
        {
            // A null source yields null, and a null target falls back to creating a new instance.
            if (value == null) return null;
            if (objRtn == null) return TranslateObject(typ, value);

            PropertyInfo[] ArrayProperty = value.GetType().GetProperties(BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
            PropertyInfo propInfo;

            foreach (PropertyInfo prop in ArrayProperty)
            {
                if (!prop.CanRead) continue;
                // The target property is found by the source property's name without regard to
                // case, so Name on the source fills NAME on the target. Properties missing on
                // either side, or not both readable and writable on the target, are skipped.
                propInfo = objRtn.GetType().GetProperty(prop.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (propInfo == null) continue;
                if (!propInfo.CanRead || !propInfo.CanWrite) continue;

                // Sealed property types are assigned directly, and any exception from SetValue,
                // such as a type mismatch, is swallowed so that property keeps its old value.
                // Generic and array properties are rebuilt element by element, and other types are
                // copied by recursion.
                if (propInfo.PropertyType.IsSealed)
#pragma warning disable 0168
                    try
                    {
                        propInfo.SetValue(objRtn, prop.GetValue(value, null), null);
                    }
                    catch (Exception ex) { }
                else if(propInfo.PropertyType.IsGenericType || propInfo.PropertyType.IsArray)
                    propInfo.SetValue(objRtn, TranslateListObject(propInfo.PropertyType, prop.GetValue(value, null)), null);
                else
                    propInfo.SetValue(objRtn, TranslateObject(propInfo.PropertyType, prop.GetValue(value, null)), null);

            }
            // Returns the same instance it received as objRtn, now filled, which is what lets
            // CopyData work in place.
            return objRtn;
        }

        public static List<T> TranslateListObject<T>(IEnumerable list)
        {
            return TranslateListObject(typeof(List<T>), list) as List<T>;
        }

        public static List<T> TranslateListObject<T>(List<object> list)
        {
            return TranslateListObject(typeof(List<T>), list) as List<T>;
        }

        public static object TranslateListObject(Type typ, object Source)
        {
            object objRtn = null;
            // An interface such as IList<Foo> cannot be instantiated, so a List<Foo> with the same
            // type arguments is created instead. Concrete generic types are created directly, and
            // array targets are first collected in an ArrayList.
            if (typ.IsGenericType)
                objRtn = typ.IsInterface ? Activator.CreateInstance(typeof(List<>).MakeGenericType(typ.GetGenericArguments())) : Activator.CreateInstance(typ);
            else if (typ.IsArray)
                objRtn = new ArrayList();

            return TranslateListObject(typ, objRtn, Source);
        }

        public static object TranslateListObject(Type TType, object Destination, object Source)
        {
            if (Source == null) return null;
            if (Destination == null) return TranslateListObject(TType, Source);

            Type stType = Source.GetType();
            if (TType.IsGenericType || stType.BaseType.IsGenericType)
            {
                Type typ = TType.GetGenericArguments()[0];
                IList ListDestination = Destination as IList;
                // When the destination is not an IList and the source already has the target type,
                // the source itself is returned without copying.
                if (ListDestination == null && TType.IsInstanceOfType(Source)) return Source;
#pragma warning disable 0612

                if (stType.IsGenericType || stType.BaseType.IsGenericType)
                {
                    // IList is tested before IEnumerable, and both loops convert each element to
                    // the first generic argument type.
                    if (stType.GetInterface("IList", true) != null)
                    {
                        IList Src = Source as IList;
                        foreach (object value in Src)
                            ListDestination.Add(TranslateObject(typ, value));
                    }
                    else if (stType.GetInterface("IEnumerable", true) != null)
                    {
                        IEnumerable Src = Source as IEnumerable;
                        foreach (object value in Src)
                            ListDestination.Add(TranslateObject(typ, value));
                    }

                }
                else if (stType.IsArray)
                {
                    Array Src = Source as Array;
                    foreach (object value in Src)
                        ListDestination.Add(TranslateObject(typ, value));
                }
                return ListDestination;
#pragma warning restore 0612
            }
            else if (TType.IsArray)
            {
                Type typ = TType.GetElementType();
                ArrayList ListDestination = Destination as ArrayList;
#pragma warning disable 0612

                if (stType.IsGenericType || TType.BaseType.IsGenericType)
                {
                    if (stType.GetInterface("IList", true) != null)
                    {
                        IList Src = Source as IList;
                        foreach (object value in Src)
                            ListDestination.Add(TranslateObject(typ, value));
                    }
                    else if (stType.GetInterface("IEnumerable", true) != null)
                    {
                        IEnumerable Src = Source as IEnumerable;
                        foreach (object value in Src)
                            ListDestination.Add(TranslateObject(typ, value));
                    }
                }
                else if (stType.IsArray)
                {
                    IList Src = Source as IList;
                    foreach (object value in Src)
                        ListDestination.Add(TranslateObject(typ, value));
                }
#pragma warning restore 0612
                // ToArray produces a typed array from the collected elements. For example, a
                // List<Bar> source with a Foo[] target becomes a Foo[] of new Foo objects, each
                // copied from one Bar.
                return ListDestination.ToArray(typ);
            }
            return null;
        }


        public static void CopyData(object source, object destination)
        {
            // The destination must be non-null, because its runtime type selects the target type.
            // Its matching properties are overwritten in place.
            TranslateObject(destination.GetType(), destination , source);
        }
    }
}
