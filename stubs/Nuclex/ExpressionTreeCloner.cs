// Stand-in for Nuclex.Support's ExpressionTreeCloner, which no registry here serves. It is compiled
// into the library (not into Stubs.dll) because it implements the library's own ICloneFactory.
// DeepFieldClone copies every field by reflection; the other cloning styles are not used.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Nuclex.Support.Cloning
{
    public class ExpressionTreeCloner : ICloneFactory
    {
        /// <summary>
        /// Copies all public and non-public fields recursively. Strings, primitives and delegates
        /// are kept; an object reached twice is copied once, so shared references and cycles stay.
        /// </summary>
        public static TCloned DeepFieldClone<TCloned>(TCloned objectToClone)
        {
            return (TCloned)CloneObject(objectToClone, new Dictionary<object, object>(new ReferenceComparer()));
        }

        TCloned ICloneFactory.DeepFieldClone<TCloned>(TCloned objectToClone)
        {
            return DeepFieldClone(objectToClone);
        }

        /// <summary>
        /// In this stub these three clone styles throw NotSupportedException. The Nuclex
        /// ExpressionTreeCloner makes shallow field, shallow property and deep property clones
        /// instead.
        /// </summary>
        TCloned ICloneFactory.ShallowFieldClone<TCloned>(TCloned objectToClone)
        {
            throw new NotSupportedException();
        }

        TCloned ICloneFactory.ShallowPropertyClone<TCloned>(TCloned objectToClone)
        {
            throw new NotSupportedException();
        }

        TCloned ICloneFactory.DeepPropertyClone<TCloned>(TCloned objectToClone)
        {
            throw new NotSupportedException();
        }

        private static object CloneObject(object original, Dictionary<object, object> copies)
        {
            if (original == null)
                return null;
            var type = original.GetType();
            if (type.IsPrimitive || type.IsEnum || original is string || original is decimal || original is Delegate
                || original is Type || original is DateTime)
                return original;

            object copy;
            if (copies.TryGetValue(original, out copy))
                return copy;

            var array = original as Array;
            if (array != null)
            {
                var lengths = new int[array.Rank];
                for (int i = 0; i < lengths.Length; i++)
                    lengths[i] = array.GetLength(i);
                var arrayCopy = Array.CreateInstance(type.GetElementType(), lengths);
                copies[original] = arrayCopy;
                var index = new int[array.Rank];
                for (int n = 0; n < array.Length; n++)
                {
                    for (int i = array.Rank - 1, rest = n; i >= 0; rest /= lengths[i], i--)
                        index[i] = rest % lengths[i];
                    arrayCopy.SetValue(CloneObject(array.GetValue(index), copies), index);
                }
                return arrayCopy;
            }

            copy = FormatterServices.GetUninitializedObject(type);
            copies[original] = copy;
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(copy, CloneObject(field.GetValue(original), copies));
            }
            return copy;
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            int IEqualityComparer<object>.GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
