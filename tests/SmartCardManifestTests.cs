/*
 * Checks SmartCardManifest's rules for key card and HSM names: the lists it exposes are copies,
 * ETBP and names starting with '$' are refused, a name already in either list is refused by both
 * adders, and names are compared case-sensitively. Each refusal leaves LastError with a support
 * code, error code, message and extra information, and a later success resets it to
 * ApiStatus.Success.
 */
using System.Collections.Generic;
using Calbevex.ExtApp;
using Calbevex.SmartCard.App.Hosted;
using Xunit;

namespace Tests {
    public class SmartCardManifestTests {
        /// <summary>
        /// Shared by both reserved-name forms and both adders.
        /// </summary>
        const string ReservedInfo = "Smart Card Manifest resource names must not be 'ETBP' or begin with '$'.";

        [Fact]
        public void AddedKeyCardsAndHsmsAreListedAsCopies() {
            SmartCardManifest manifest = new SmartCardManifest();

            Assert.True(manifest.AddKeyCard("Issuer"));
            Assert.True(manifest.AddHsm("Bank"));
            // Changing the returned lists must not change the manifest, as the asserts below
            // require, so KeyCards and Hsms have to hand out copies.
            manifest.KeyCards.Add("$Sneaked");
            manifest.Hsms.Clear();

            Assert.Equal(new List<string> { "Issuer" }, manifest.KeyCards);
            Assert.Equal(new List<string> { "Bank" }, manifest.Hsms);
        }

        /// <summary>
        /// The support code depends on which adder refused, 0x2E4E0001 for AddKeyCard and
        /// 0x2E4E0004 for AddHsm, while the error code 0x2222 is the same for both.
        /// </summary>
        [Theory]
        [InlineData("ETBP", true, 0x2E4E0001)]
        [InlineData("$Master", true, 0x2E4E0001)]
        [InlineData("ETBP", false, 0x2E4E0004)]
        [InlineData("$Master", false, 0x2E4E0004)]
        public void ReservedNamesAreRefused(string name, bool asKeyCard, int supportCode) {
            SmartCardManifest manifest = new SmartCardManifest();

            Assert.False(asKeyCard ? manifest.AddKeyCard(name) : manifest.AddHsm(name));

            AssertRefused(manifest, supportCode, 0x2222, "The name '" + name + "' is reserved.", ReservedInfo);
            Assert.Empty(manifest.KeyCards);
            Assert.Empty(manifest.Hsms);
        }

        [Fact]
        public void NamesUsedInEitherListAreRefusedByBoth() {
            SmartCardManifest manifest = new SmartCardManifest();
            manifest.AddKeyCard("Issuer");
            manifest.AddHsm("Bank");
            // For a duplicate, AddKeyCard reports support code 0x2E4E0002 and AddHsm 0x2E4E0005,
            // both with error code 0x2221; the message puts the name in parentheses, unlike the
            // quoted name in the reserved-name message.
            string info = "Smart Card Manifest does not allow duplicate names in Keycard and HSM resource names.";

            Assert.False(manifest.AddKeyCard("Issuer"));
            AssertRefused(manifest, 0x2E4E0002, 0x2221, "The name (Issuer) is in use.", info);
            Assert.False(manifest.AddKeyCard("Bank"));
            AssertRefused(manifest, 0x2E4E0002, 0x2221, "The name (Bank) is in use.", info);
            Assert.False(manifest.AddHsm("Issuer"));
            AssertRefused(manifest, 0x2E4E0005, 0x2221, "The name (Issuer) is in use.", info);
            Assert.False(manifest.AddHsm("Bank"));
            AssertRefused(manifest, 0x2E4E0005, 0x2221, "The name (Bank) is in use.", info);
            Assert.Single(manifest.KeyCards);
            Assert.Single(manifest.Hsms);
        }

        [Fact]
        public void NamesDifferingOnlyInCaseAreAccepted() {
            SmartCardManifest manifest = new SmartCardManifest();
            manifest.AddKeyCard("Issuer");

            // Both the duplicate check and the ETBP check are case-sensitive, so "ISSUER" and
            // "etbp" are accepted.
            Assert.True(manifest.AddHsm("ISSUER"));
            Assert.True(manifest.AddKeyCard("etbp"));
        }

        [Fact]
        public void SuccessAfterRefusalClearsLastError() {
            SmartCardManifest manifest = new SmartCardManifest();
            manifest.AddKeyCard("ETBP");

            Assert.True(manifest.AddHsm("Bank"));

            // Assert.Same requires the shared Success instance itself, not merely an equal status.
            Assert.Same(ApiStatus.Success, manifest.LastError);
        }

        /// <summary>
        /// Compares all four fields of LastError after a refusal.
        /// </summary>
        static void AssertRefused(SmartCardManifest manifest, int supportCode, int errorCode, string message, string info) {
            ApiStatus status = manifest.LastError;
            Assert.Equal(supportCode, status.SupportCode);
            Assert.Equal(errorCode, status.ErrorCode);
            Assert.Equal(message, status.ErrorMessage);
            Assert.Equal(info, status.AdditionalInfo);
        }
    }
}
