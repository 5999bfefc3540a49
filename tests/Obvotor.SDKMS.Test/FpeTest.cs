/*
 * Checks that an FPE compound part keeps its set fields through JSON, omits unset ones, and
 * compares and hashes by content.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Obvotor.SDKMS.Model;
using Xunit;

namespace Obvotor.SDKMS.Test
{
    /// <summary>
    /// The FPE format job: a compound part written to JSON and read back
    /// </summary>
    public class FpeTest
    {
        [Fact]
        public void CompoundPartRoundTripsThroughJson()
        {
            var part = new FpeCompoundPart(Constraints: new FpeConstraints(LuhnCheck: true, NumGt: 5), MinLength: 3);

            var json = part.ToJson();

            Assert.Contains("\"min_length\": 3", json);
            Assert.Contains("\"luhn_check\": true", json);
            // MaxLength and Or were never set, so the JSON must leave them out.
            Assert.DoesNotContain("max_length", json);
            Assert.DoesNotContain("\"or\"", json);
            // Equality after reading back also covers NumGt, which the text checks skip.
            Assert.Equal(part, JsonConvert.DeserializeObject<FpeCompoundPart>(json));
        }

        [Fact]
        public void PartWithOrDiffersFromPartWithout()
        {
            var withOr = new FpeCompoundPart(Or: new List<FpeDataPart> { new FpeDataPart() });

            Assert.False(withOr.Equals(new FpeCompoundPart()));
            // Both directions are checked, as the null Or sits on a different side each time.
            Assert.False(new FpeCompoundPart().Equals(withOr));
        }

        [Fact]
        public void PartsWithEqualListsAreEqualAndHashAlike()
        {
            var part = new FpeCompoundPart(Or: new List<FpeDataPart> { new FpeDataPart() });
            var same = new FpeCompoundPart(Or: new List<FpeDataPart> { new FpeDataPart() });

            // Each part holds its own list instance, so this passes only if hashing and Equals
            // compare list contents.
            Assert.Contains(same, new HashSet<FpeCompoundPart> { part });
            Assert.Equal(new FpeConstraintsApplicabilitySubparts(), new FpeConstraintsApplicabilitySubparts());
        }
    }
}
