/*
 * Models payment methods as a fixed set of static instances, each pairing an integer Id with a
 * display name. GetAll collects them by reflection, and FromValue and FromDisplayName search that
 * set through Parse. Equality, hashing and ordering all go by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LANBERO.Payments.SQL.Types
{
    public class PaymentMethodType: IComparable
    {
        /// <summary>
        /// These Ids become the seeded PaymentMethod keys, so changing one changes stored rows;
        /// GetAll picks up every public static field added here.
        /// </summary>
        public static readonly PaymentMethodType NONE = new PaymentMethodType(0, "NONE");
        public static readonly PaymentMethodType CASH = new PaymentMethodType(1, "CASH");
        public static readonly PaymentMethodType CHEQUE = new PaymentMethodType(2, "CHEQUE");
        public static readonly PaymentMethodType DEBITCARD = new PaymentMethodType(3, "DEBIT CARD");
        public static readonly PaymentMethodType CREDITCARD = new PaymentMethodType(4, "CREDIT CARD");
        public static readonly PaymentMethodType MOBILEPAYMENT = new PaymentMethodType(5, "MOBILE PAYMENT");
        public static readonly PaymentMethodType ELECTRONICBANKTRANSFER = new PaymentMethodType(6, "ELECTRONIC BANK TRF");

        public int Id { get; set; }

        public string Name { get; set; }

        public PaymentMethodType(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public static IEnumerable<T> GetAll<T>() where T : PaymentMethodType
        {
            // DeclaredOnly skips fields inherited by a subclass T, and every public static field
            // found must hold a T or Cast throws.
            var fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);

            return fields.Select(f => f.GetValue(null)).Cast<T>();
        }

        public override int GetHashCode() => Id.GetHashCode();

        public override bool Equals(object obj)
        {
            if (!(obj is PaymentMethodType otherValue))
            {
                return false;
            }

            // A subclass instance with the same Id is not equal, because the runtime types must
            // match as well.
            var typeMatches = GetType().Equals(obj.GetType());
            var valueMatches = Id.Equals(otherValue.Id);

            return typeMatches && valueMatches;
        }

        public static T FromValue<T>(int value) where T : PaymentMethodType
        {
            var matchingItem = Parse<T, int>(value, "value", item => item.Id == value);
            return matchingItem;
        }

        public static T FromDisplayName<T>(string displayName) where T : PaymentMethodType
        {
            var matchingItem = Parse<T, string>(displayName, "display name", item => item.Name == displayName);
            return matchingItem;
        }

        /// <summary>
        /// Returns the first item from GetAll&lt;T&gt; that passes predicate; for example,
        /// FromValue&lt;PaymentMethodType&gt;(3) yields DEBITCARD, while 9 throws
        /// InvalidOperationException naming the value.
        /// </summary>
        private static T Parse<T, K>(K value, string description, Func<T, bool> predicate) where T : PaymentMethodType
        {
            var matchingItem = GetAll<T>().FirstOrDefault(predicate);

            if (matchingItem == null)
            {
                string message = $"'{value}' is not a valid {description} in {typeof(T)}";
                throw new InvalidOperationException(message);
            }

            return matchingItem;
        }

        public int CompareTo(object other)
        {
           // The cast throws when other is not a PaymentMethodType, and a null other throws
           // NullReferenceException.
           return Id.CompareTo(((PaymentMethodType)other).Id);
        }
    }
}
