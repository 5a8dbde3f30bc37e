/*
 * Chooses the check for a union value from its kind byte; BufferTableVerifier passes it to
 * CheckUnion as the callback. Each kind that BufferTable.FillWrapper can unpack maps to its own
 * validator at the given position, and that validator's answer is returned unchanged.
 */
using com.teldevel.cps.rt;

namespace com.teldevel.cps.rt
{
  public static class RecordValidator
  {
    public static bool Validate(BitChecker checker, byte kind, uint position)
    {
      // Starts true, so a kind with no case, None included, passes with no further check; only the
      // listed kinds can fail.
      bool flag = true;
      // The raw byte is cast to ValueKind unchecked, so any value outside the listed cases falls
      // through and keeps the true result.
      switch ((ValueKind) kind)
      {
        case ValueKind.Slot:
          flag = AccessChecker.HasAccess(checker, position);
          break;
        case ValueKind.ListSource:
          flag = RecordValidator2.IsValid(checker, position);
          break;
        case ValueKind.RecordHolder:
          flag = ArrayBitCheck.IsValidArrayField(checker, position);
          break;
        case ValueKind.RecordMeta:
          flag = ExtendedFlagCheck.HasExtendedFlags(checker, position);
          break;
        case ValueKind.ElementInfo:
          flag = SizeFlagCheck.HasExtendedSize(checker, position);
          break;
        case ValueKind.Frame:
          flag = FrameCheck.IsValid(checker, position);
          break;
        case ValueKind.IntInfo:
          flag = SimpleRecordValidator.IsValid(checker, position);
          break;
        case ValueKind.PairInfo:
          flag = PairRecordValidator.IsValid(checker, position);
          break;
        case ValueKind.MessageValue:
          flag = PresenceChecks.IsPresent(checker, position);
          break;
        case ValueKind.UInt32Box:
          flag = MemberRangeCheck.IsValidFourByteField(checker, position);
          break;
        case ValueKind.Marker:
          flag = MarkerCheck.IsValid(checker, position);
          break;
        case ValueKind.ByteSource:
          flag = ByteSourceCheck.IsValid(checker, position);
          break;
        case ValueKind.Bundle:
          flag = BundleCheck.IsValid(checker, position);
          break;
        case ValueKind.UInt64Value:
          flag = Fixed64Checks.IsFixed64Present(checker, position);
          break;
        case ValueKind.Span:
          flag = SpanCheck.IsValid(checker, position);
          break;
        case ValueKind.Probe:
          flag = ProbeCheck.IsValid(checker, position);
          break;
      }
      return flag;
    }
  }
}
