/*
 * Merges settings constraint expressions and optional numbers. A condition is an object[] whose
 * first element is an operator string and whose second is either an int identifier followed by
 * values, or the first of several nested conditions. MergeConditionConstraints combines two such
 * arrays recursively. The MergeIntegerValues overloads apply a caller-supplied function only when
 * both values are present.
 */
using TELBELIA.DeviceSettingsCore;
using VELRITIX.Utility.DomainModel.DeviceSettings.Converting;
using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.MergeConverters
{
    public static class MergeEntities
    {
        /// <summary>
        /// These are the operator strings treated as logical combinators when the two operators
        /// differ.
        /// </summary>
        private static string orCondition = "or";
        private static string andCondition = "and";

        public static object MergeConditionConstraints(object condition1, object condition2)
        {
            if (condition1 == null && condition2 == null)
                return null;

            // A non-array argument makes this cast throw InvalidCastException, while a null
            // argument stays null.
            var condition1Constraints = (object[])condition1;
            var condition2Constraints = (object[])condition2;

            // When only one side is present, it is returned unmerged.
            if (condition1Constraints == null || condition2Constraints == null)
                return condition1 ?? condition2;

            var operation1 = condition1Constraints[0] as string;
            var operation2 = condition2Constraints[0] as string;
            // When the operators differ, a logical side wins, with condition1 checked first:
            // ["or", ...] merged with ["x", 5, 1] returns the "or" array. Two differing
            // non-logical operators are rejected.
            if (operation1 != operation2)
            {
                if (operation1 == MergeEntities.orCondition || operation1 == MergeEntities.andCondition)
                    return condition1;
                if (operation2 == MergeEntities.orCondition || operation2 == MergeEntities.andCondition)
                    return condition2;
                throw new ArgumentException(string.Format("Invalid condition arguments for merge opearions: Operations - {0}, {1}.", operation1,
                                                                                                                                     operation2));
            }

            var mergeResult = new List<object>() { operation1 };

            // The element at index 1 decides the shape: an int marks a leaf condition, and an
            // object[] marks a list of nested conditions.
            var val1 = condition1Constraints[1];
            var val2 = condition2Constraints[1];
            if (val1 is int && val2 is int)
            {
                var id1 = Convert.ToInt32(val1);
                var id2 = Convert.ToInt32(val2);
                if (id1 != id2)
                    throw new ArgumentException(string.Format("Invalid condition arguments for merge opearions: Identifiers - {0}, {1}.", id1,
                                                                                                                                        id2));

                // For a leaf, both identifiers must match, and the values after them are unioned
                // with duplicates removed; ["x", 5, 1, 2] merged with ["x", 5, 2, 3] gives ["x",
                // 5, 1, 2, 3].
                var skipped1 = condition1Constraints.Skip(2);
                var skipped2 = condition2Constraints.Skip(2);
                var concat = skipped1.Concat(skipped2).Distinct();

                mergeResult.Add(id1);
                mergeResult.AddRange(concat);
            }
            else if (val1 is object[] && val2 is object[])
            {
                // Every element after the operator must be an object[], or Cast throws once the
                // sequence is enumerated.
                var conditions1 = condition1Constraints.Skip(1).Cast<object[]>();
                var conditions2 = condition2Constraints.Skip(1).Cast<object[]>();
                // Nested conditions are paired by their index-1 element using default equality, so
                // boxed ints match by value and arrays match only by reference. A condition
                // present on one side only is dropped, and a key repeated on one side yields one
                // merged entry per pairing.
                var jointResults = conditions1.Join(conditions2, obj1 => obj1[1], obj2 => obj2[1], (obj1, obj2) => new Tuple<object, object>(obj1, obj2));

                foreach (var joinedPair in jointResults)
                {
                    // Each pair goes through the same operator and identifier checks, recursing
                    // for deeper nesting.
                    var mergedCondition = MergeEntities.MergeConditionConstraints(joinedPair.Item1, joinedPair.Item2);
                    mergeResult.Add(mergedCondition);
                }
            }
            else
                throw new ArgumentException(string.Format("Invalid condition arguments for merge opearions: Secind values - {0}, {1}.", val1,
                                                                                                                                        val2));
            return mergeResult.ToArray();
        }

        /// <summary>
        /// Returns whichever value is non-null, or null when both are null; with Math.Max, (3,
        /// null) gives 3 and (3, 7) gives 7.
        /// </summary>
        public static int? MergeIntegerValues(int? val1, int? val2, Func<int, int, int> mergeFunction)
        {
            if (val1.HasValue && val2.HasValue)
                return mergeFunction(val1.Value, val2.Value);
            return val1 ?? val2;
        }

        /// <summary>
        /// Applies the same rule as the int overload to double values.
        /// </summary>
        public static double? MergeIntegerValues(double? val1, double? val2, Func<double, double, double> mergeFunction)
        {
            if (val1.HasValue && val2.HasValue)
                return mergeFunction(val1.Value, val2.Value);
            return val1 ??
            val2;
        }


    }
}
