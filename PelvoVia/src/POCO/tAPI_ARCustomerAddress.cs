/*
 * Models one customer address row with street, city, state, post code, country and contact
 * details, and defines when two addresses are the same. Description is rebuilt on every read from
 * Street1, City, State, PostCode and Country, and it is not mapped to a column. Equals and
 * GetHashCode look only at those same five parts. Two rows with a different Id, Location, Street2
 * or phone but the same address therefore count as equal, and in a hash set or Distinct they
 * collapse into one.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia.POCO
{
    public class tAPI_ARCustomerAddress
    {
        /// <summary>
        /// Backing field for Description, which each get rewrites from the address parts.
        /// </summary>
        private string _description;
        public int Id { get; set; }
        public string CardCode { get; set; }
        public int Location { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string ContactName { get; set; }
        public string Salutation { get; set; }

        [NotMapped]
        public string Description
        {
            get
            {
                // All five parts must be non-null, and Street2 is never used. For example, Street1
                // "S", City "C", State "St", PostCode "P" and Country "Co" give "S, C, St P, Co".
                // If any part is null, the result is an empty string.
                if(Street1!=null &&
                    City!=null &&
                    State!=null&&
                    PostCode!=null &&
                    Country!=null)
                _description= $"{Street1}, {City}, {State} {PostCode}, {Country}";
                else
                {
                    _description = "";
                }
             return _description;
            }
            set => _description = value;
        }
        public override string ToString()
        {
            return $"Id: {Id}, Location: {Location}, Street: {Street1}, City: {City}, State: {State}, PostCode: {PostCode}, Country: {Country}, Phone1: {Phone1}, Phone2: {Phone2}, Phone3: {Phone3}, Fax: {Fax}, Email: {Email}, Website: {Website}, ContactName: {ContactName}, Salutation: {Salutation}";
        }

        /// <summary>
        /// Compares the five address parts with the static string.Equals, which is ordinal and
        /// case-sensitive and treats two nulls as equal.
        /// </summary>
        protected bool Equals(tAPI_ARCustomerAddress other)
        {
            return 
                string.Equals(Street1, other.Street1) && 
                string.Equals(City, other.City) && 
                string.Equals(State, other.State) && 
                string.Equals(PostCode, other.PostCode) && 
                string.Equals(Country, other.Country);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // This is an exact runtime type check, so an instance of a derived type never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((tAPI_ARCustomerAddress) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same five parts that Equals compares, counting a null as 0, so
                // equal addresses always hash alike. The unchecked block lets the multiply by 397
                // wrap around on overflow instead of throwing.
                var hashCode = (Street1 != null ? Street1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (City != null ? City.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (State != null ? State.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PostCode != null ? PostCode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Country != null ? Country.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
