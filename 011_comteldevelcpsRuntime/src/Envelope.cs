/*
 * A mutable holder for one TaggedValue payload, which stays null until SetPayload assigns it.
 */
namespace com.teldevel.cps.Runtime
{
   public class Envelope
   {
      private TaggedValue payload;
      public Envelope()
      {
         this.SetPayload(null);
      }
      public void SetPayload(TaggedValue value)
      {
         this.payload = value;
      }
      public TaggedValue Payload()
      {
         return this.payload;
      }
   }
}
