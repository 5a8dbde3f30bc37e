/*
 * Validates a union member by its kind byte: the byte is cast to ValueKind and the matching check
 * runs at the given position. Kinds outside the fifteen listed cases, None included, are accepted
 * as valid without reading anything.
 */
namespace com.teldevel.cps.Runtime
{
   public static class TagChecker
   {
      public static bool Validate(IValidationReader reader, byte kind, uint position)
      {
         bool isValid = true;
         // The listed kinds are the same fifteen that TaggedValue2.Dispatch packs. A new kind
         // needs a case here as well as there, or it passes unchecked through the default branch.
         switch ((ValueKind)kind)
         {
            case ValueKind.NotifyMessage:
               isValid = NotifyChecks.IsValid(reader, position);
               break;
            case ValueKind.StatusMessage:
               isValid = StatusChecks.IsValid(reader, position);
               break;
            case ValueKind.AckMessage:
               isValid = AckChecks.IsValid(reader, position);
               break;
            case ValueKind.ResponseMessage:
               isValid = ResponseChecks.IsValid(reader, position);
               break;
            case ValueKind.IdResponse:
               isValid = IdChecks.IsValid(reader, position);
               break;
            case ValueKind.CallResult:
               isValid = CallResultChecks.IsValid(reader, position);
               break;
            case ValueKind.ModuleResponse:
               isValid = ModuleChecks.IsValid(reader, position);
               break;
            case ValueKind.CountResponse:
               isValid = CountChecks.IsValid(reader, position);
               break;
            case ValueKind.BoolHolder:
               isValid = ByteChecks.IsValidByteField(reader, position);
               break;
            case ValueKind.IsActiveQuery:
               isValid = IsActiveChecks.IsValid(reader, position);
               break;
            case ValueKind.ItemResponse:
               isValid = ItemChecks.IsValid(reader, position);
               break;
            case ValueKind.ChildHandleResponse:
               isValid = ChildHandleChecks.IsValid(reader, position);
               break;
            case ValueKind.BoolValue:
               isValid = SingleBitChecks.IsOneByteFlagValid(reader, position);
               break;
            case ValueKind.ReleaseResponse:
               isValid = ReleaseChecks.IsValid(reader, position);
               break;
            case ValueKind.ErrorResponse:
               isValid = ErrorChecks.IsValid(reader, position);
               break;
            // Returning true here means an unrecognised kind never fails validation; only the
            // listed kinds get checked.
            default:
               isValid = true;
               break;
         }
         return isValid;
      }
   }
}
