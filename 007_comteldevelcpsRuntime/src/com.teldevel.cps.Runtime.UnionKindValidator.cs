/*
 * Chooses the validator for a union's value from its kind byte and runs it at the given position.
 * UnionVerifier passes CheckKind as the callback to VerifyUnion. The result is the chosen
 * validator's answer, or true for a kind with no case. The cases cover the same sixteen kinds that
 * TaggedValue.ReadByKind can write, so every kind that can be encoded has a matching check.
 */
namespace com.teldevel.cps.Runtime
{
    public static class UnionKindValidator
    {
        /// <summary>
        /// kind is a raw byte that is cast to ValueKind with no range check. A byte that matches no
        /// case falls through to the default branch.
        /// </summary>
        public static bool CheckKind(IFlagReader reader, byte kind, uint position)
        {
            // This starting value never reaches the return, because every case and the default
            // assign flag again.
            bool flag = true;
            switch ((ValueKind)kind)
            {
                // Each case asks the validator for the matching field type about the data at
                // position and returns its answer unchanged.
                case ValueKind.ObjectTag:
                    {
                        flag = PresenceExtensions.IsAllowedFlag(reader, position);
                        break;
                    }
                case ValueKind.Int32Box:
                    {
                        flag = UInt32BitValidator.IsValid(reader, position);
                        break;
                    }
                case ValueKind.BytesHolder:
                    {
                        flag = ByteFieldRules.IsValidBytes(reader, position);
                        break;
                    }
                case ValueKind.ChallengeRecord:
                    {
                        flag = HeaderValidatorF.IsValidHeader(reader, position);
                        break;
                    }
                case ValueKind.BufferRequest:
                    {
                        flag = BufferRequestValidator.IsValid(reader, position);
                        break;
                    }
                case ValueKind.UInt32Wrapper:
                    {
                        flag = UInt32RangeValidator.IsValid(reader, position);
                        break;
                    }
                case ValueKind.IntBox:
                    {
                        flag = HeaderValidatorC.IsValidHeader(reader, position);
                        break;
                    }
                case ValueKind.MixedWordBox:
                    {
                        flag = HeaderValidatorA.IsValidHeader(reader, position);
                        break;
                    }
                case ValueKind.EmptyBox:
                    {
                        flag = PresenceValidator.IsValidPresence(reader, position);
                        break;
                    }
                case ValueKind.UIntValue:
                    {
                        flag = Int32Rules.IsValidFixed32(reader, position);
                        break;
                    }
                case ValueKind.FeatureRequest:
                    {
                        flag = FeatureRequestValidator.IsValid(reader, position);
                        break;
                    }
                case ValueKind.UInt32Box:
                    {
                        flag = UInt32Validator.IsValid(reader, position);
                        break;
                    }
                case ValueKind.UInt32Box2:
                    {
                        flag = WordFlagValidator.IsValidWordField(reader, position);
                        break;
                    }
                case ValueKind.UInt64Box:
                    {
                        flag = QwordFlagValidator.IsValidQwordField(reader, position);
                        break;
                    }
                case ValueKind.BuildTag:
                    {
                        flag = FlagExtensions.IsValidFlag(reader, position);
                        break;
                    }
                case ValueKind.IntSlot:
                    {
                        flag = ConstValidator.IsValid(reader, position);
                        break;
                    }
                // None and any unlisted kind byte pass. A union with no value, or with an unknown
                // kind, is therefore accepted here without checking the value.
                default:
                    {
                        flag = true;
                        break;
                    }
            }
            return flag;
        }
    }
}
