/*
 * Holds a call party's number, canonical number and name, set through the properties or the
 * three-argument constructor.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class CallParty
    {
        public CallParty()
        {
        }

        /// <summary>
        /// The argument order is number, canonical number, name.
        /// </summary>
        public CallParty(string number, string numberCanonical, string name)
        {
            Number = number;
            Name = name;
            NumberCanonical = numberCanonical;
        }

        public string Number { get; set; }
        public string NumberCanonical { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Null properties appear as empty text in the result.
        /// </summary>
        public override string ToString()
        {
            return "Name: " + Name + ", Number: " + Number + ", Canonical: " + NumberCanonical;
        }
    }
}
