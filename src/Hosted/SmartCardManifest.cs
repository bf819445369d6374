/*
 * Describes a smart card app by its type string and the named key cards and HSMs it needs, and
 * records each add's outcome in the inherited last-error field. AddKeyCard and AddHsm share one
 * rule set. A name equal to the reserved constant or starting with '$' is rejected first. Then a
 * name already present in either list is rejected as a duplicate, so the two lists together hold
 * unique names. The dedicated key card is a flag kept apart from these lists.
 */
using System;
using System.Collections.Generic;
using Calbevex.SmartCard.Chip;
using Calbevex.ExtApp;
using Calbevex.ExtApp.Machine;

namespace Calbevex.SmartCard.App.Hosted {
    public sealed class SmartCardManifest : Manifest {
        public const string AppTypeString = "Smart Card";
        public const int MaxResourceNameLength = 255;
        const string VirtualDedicatedKeyCard = "ETBP";

        bool _usesDedicatedKeyCard;
        List<string> _keyCards;
        List<string> _hsms;

        public SmartCardManifest()
            :
                base(AppTypeString, "EDL 1.0", "EDL 1.0") {
            _keyCards = new List<string>();
            _hsms = new List<string>();
        }

        public bool UsesDedicatedKeyCard {
            get {
                return _usesDedicatedKeyCard;
            }
            set {
                _usesDedicatedKeyCard = value;
            }
        }

        public ICollection<string> KeyCards {
            get {
                // Returns a fresh copy on each read, so callers that add to or clear the result
                // leave the manifest's list unchanged; names get in only through AddKeyCard.
                return new List<string>(_keyCards);
            }
        }

        public ICollection<string> Hsms {
            get {
                return new List<string>(_hsms);
            }
        }
        public bool AddKeyCard(string name) {
            // A null name passes the equality test and then throws at StartsWith, so no last error
            // is recorded for it.
            if (name == VirtualDedicatedKeyCard || name.StartsWith("$")) {
                m_lastError = new ResourceNameIsReservedError(0x2E4E0001, name);
                return false;
            }
            if (IsResourceNameUsed(name)) {
                m_lastError = new DuplicateResourceNameError(0x2E4E0002, name);
                return false;
            }

            _keyCards.Add(name);
            m_lastError = ApiStatus.Success;
            return true;
        }

        public bool AddHsm(string name) {
            if (name == VirtualDedicatedKeyCard || name.StartsWith("$")) {
                m_lastError = new ResourceNameIsReservedError(0x2E4E0004, name);
                return false;
            }
            if (IsResourceNameUsed(name)) {
                m_lastError = new DuplicateResourceNameError(0x2E4E0005, name);
                return false;
            }

            _hsms.Add(name);
            m_lastError = ApiStatus.Success;
            return true;
        }

        bool IsResourceNameUsed(string name) {
            // Scans both lists with ordinal, case-sensitive equality, so after AddKeyCard("K1") a
            // call to AddHsm("K1") fails as a duplicate while AddHsm("k1") succeeds.
            foreach (string existing in _keyCards) {
                if (existing == name) {
                    return true;
                }
            }
            foreach (string existing in _hsms) {
                if (existing == name) {
                    return true;
                }
            }
            return false;
        }

        private class DuplicateResourceNameError : ApiStatus {
            public DuplicateResourceNameError(int supportCode, string name)
                : base(supportCode, 0x2221) {
                m_errorMsg = String.Format(ScApp.ErrMsg2221, name);
                m_additionalInfo = ScApp.ErrInfo2221;
            }
        } // End class DuplicateResourceNameError

        private class ResourceNameIsReservedError : ApiStatus {
            public ResourceNameIsReservedError(int supportCode, string name)
                : base(supportCode, 0x2222) {
                m_errorMsg = String.Format(ScApp.ErrMsg2222, name);
                m_additionalInfo = String.Format(ScApp.ErrInfo2222, VirtualDedicatedKeyCard);
            }
        } // End class ResourceNameIsReservedError

    } // End class SmartCardManifest
} // End namespace Calbevex.SmartCard.App.Hosted
