/*
 * Checks that a byte buffer holds tables located through vtables, offset vectors, counted strings
 * and unions that all stay inside the buffer and meet alignment rules. VerifyBuffer resets the
 * depth and table counters, finds the root (after an optional 4-byte size prefix), checks an
 * optional four-byte identifier and passes the root table to a caller-supplied TableVerifier.
 * Delegates receive this Verifier, so they can call the public Verify*Field methods and
 * EnterTable/LeaveTable. Each field check starts with GetFieldPosition, which treats a zero vtable
 * entry as an absent field. Stored offsets are followed forward with ResolveOffset, bounds and
 * alignment rest on IsInBuffer and IsAligned, and depth and table totals are capped by
 * VerifierOptions.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Keeps per-run counters in fields, so one instance must not run two verifications at once:
    /// VerifyBuffer resets depth and tableCount for whichever run started last.
    /// </summary>
    public class Verifier
    {
        #region Constants
        /// <summary>
        /// Byte widths of the encoded kinds; the methods below use the literals 1, 2 and 4 directly
        /// instead of these names.
        /// </summary>
        public const int SizeOfByte = 1;

        public const int SizeOfUOffset = 4;
        public const int SizeOfSOffset = 4;
        public const int SizeOfInt32 = 4;
        public const int SizeOfVOffset = 2;
        public const int SizeOfUInt32 = 4;

        /// <summary>
        /// Equals the 2147483647 literal that VerifyOffset and VerifyVectorExtent use as the bound
        /// for offsets and vector byte sizes.
        /// </summary>
        public const int MaxBufferSize = Int32.MaxValue;

        public const int SizeOfLength = 4;
        #endregion

        #region Attributes

        /// <summary>
        /// Null after the parameterless constructor; SetBuffer must run before any Verify method,
        /// since they read it without a null check.
        /// </summary>
        private ByteBuffer buffer;
        /// <summary>
        /// Shared by reference: the With* methods change this object in place, and
        /// VerifyNestedBuffer hands the same object to the nested Verifier.
        /// </summary>
        private VerifierOptions options;
        /// <summary>
        /// Current nesting level, raised by EnterTable, lowered by LeaveTable and compared with
        /// GetMaxEntries in IsWithinLimits.
        /// </summary>
        private int depth;
        /// <summary>
        /// Tables entered in this run; only EnterTable raises it and nothing lowers it except a
        /// reset, so it bounds total work against GetMaxSize.
        /// </summary>
        private int tableCount;

        #endregion

        /// <summary>
        /// The value ReadSOffset returns at the table is subtracted from the table position to find
        /// the vtable, whose first int16 bounds which slots exist. Example: table at 100 storing 12
        /// gives vtable 88; if the int16 at 88 is 10, slot 6 is read at 94, while slot 10 or higher
        /// yields 0. A result of 0 means the field is absent.
        /// </summary>
        private short ReadVTableEntry(int tablePosition, short fieldOffset)
        {
            short result = 0;
            // Any exception from the reads is printed to the console and turned into 0, so a
            // failing read looks like an absent field to GetFieldPosition instead of propagating.
            try
            {
                int vtablePosition = tablePosition - ReadSOffset(buffer, tablePosition);
                if (fieldOffset < ReadInt16(buffer, vtablePosition))
                {
                    result = ReadInt16(buffer, vtablePosition + fieldOffset);
                }
                else
                {
                    result = 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: {0}", ex);
                //Returning 0.
                return result;
            }

            return result;
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException for positions above Int32.MaxValue instead of
        /// wrapping them.
        /// </summary>
        private uint ReadUInt32(ByteBuffer source, uint position)
        {
            return source.tyAp1PIZgPLrP(Convert.ToInt32(position));
        }

        /// <summary>
        /// Replacing the buffer keeps depth and tableCount; only VerifyBuffer resets them.
        /// </summary>
        [SpecialName]
        public void SetBuffer(ByteBuffer value)
        {
            buffer = value;
        }

        private int ReadSOffset(ByteBuffer source, int position)
        {
            return source.pfhv6e17fXoQ(position);
        }

        [SpecialName]
        public VerifierOptions GetOptions()
        {
            return options;
        }

        /// <summary>
        /// Checks two parallel vectors reached through two table fields: a types vector of 1-byte
        /// entries and a values vector of 4-byte offsets.
        /// </summary>
        public bool VerifyUnion(uint tablePosition, short typesField, short valuesField, UnionVerifier verifyUnion, bool required)
        {
            uint fieldPosition = GetFieldPosition(tablePosition, typesField);
            // A field position of 0 means the vtable has no entry, so the outcome then depends
            // only on required; the same rule holds in every Verify*Field method.
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint typesVector = ResolveOffset(fieldPosition);
            fieldPosition = GetFieldPosition(tablePosition, valuesField);
            if (!VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint valuesVector = ResolveOffset(fieldPosition);
            // Both extents are checked here, and equal counts are then required so that each type
            // byte has exactly one value offset.
            if (!VerifyVector(typesVector, 1uL) || !VerifyVector(valuesVector, 4uL))
            {
                return false;
            }
            uint typeCount = ReadUInt32(this.buffer, typesVector);
            uint valueCount = ReadUInt32(this.buffer, valuesVector);
            if (typeCount != valueCount)
            {
                return false;
            }
            // Elements begin after the 4-byte count. Example: a types vector at 60 and a values
            // vector at 80 put entry 1's type byte at 65 and its offset at 88.
            uint typesStart = typesVector + 4u;
            uint valuesStart = valuesVector + 4u;
            for (uint index = 0u; index < typeCount; index += 1u)
            {
                byte type = this.buffer.amn(Convert.ToInt32(typesStart + index));
                uint valuePosition = valuesStart + index * 4u;
                if (!VerifyOffset(valuePosition))
                {
                    return false;
                }
                uint value = ResolveOffset(valuePosition);
                // The delegate gets the type byte and the resolved target; the first false ends
                // the loop.
                if (!verifyUnion(this, type, value))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only forwards to the delegate; it does not touch depth or tableCount, which change only
        /// through EnterTable and LeaveTable.
        /// </summary>
        private bool VerifyTable(uint tablePosition, TableVerifier verifyTable)
        {
            return verifyTable(this, tablePosition);
        }

        /// <summary>
        /// Each 4-byte element is an offset relative to its own position, resolved and handed to
        /// the delegate. An empty vector passes once its count is in bounds, and the first failing
        /// element ends the check.
        /// </summary>
        private bool VerifyVectorOfTables(uint vectorPosition, TableVerifier verifyTable)
        {
            if (!VerifyVector(vectorPosition, 4uL))
            {
                return false;
            }
            uint count = ReadUInt32(this.buffer, vectorPosition);
            uint start = vectorPosition + 4u;
            uint elementPosition = 0u;
            for (uint index = 0u; index < count; index += 1u)
            {
                // Example: a vector at 40 with count 3 has elements at 44, 48 and 52.
                elementPosition = start + index * 4u;
                if (!VerifyOffset(elementPosition))
                {
                    return false;
                }
                uint tablePosition = ResolveOffset(elementPosition);
                if (!verifyTable(this, tablePosition))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Follows the field's offset to a vector of table offsets and checks each table with the
        /// delegate.
        /// </summary>
        public bool VerifyVectorField(uint tablePosition, short field, TableVerifier verifyTable, bool required)
        {
            uint fieldPosition = GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint vectorPosition = ResolveOffset(fieldPosition);
            return VerifyVectorOfTables(vectorPosition, verifyTable);
        }

        /// <summary>
        /// rootPosition points at the root's 4-byte offset, and a non-empty identifier is checked
        /// before that offset is followed.
        /// </summary>
        private bool VerifyRoot(string identifier, uint rootPosition, TableVerifier verifyTable)
        {
            //If there is a file identifier, verify that that is correct.
            if (identifier != null && identifier.Length != 0)
            {
                // The amr() test runs first, so HasIdentifier only reads rootPosition+4 to +7 when
                // amr() is at least 8. HasIdentifier also throws ArgumentException unless the
                // identifier has exactly 4 characters.
                if (this.buffer.amr() < 8 || !HasIdentifier(this.buffer, rootPosition, identifier))
                {
                    return false;
                }
            }
            if (!VerifyOffset(rootPosition))
            {
                return false;
            }
            uint tablePosition = this.ResolveOffset(rootPosition);
            return this.VerifyTable(tablePosition, verifyTable);
        }

        [SpecialName]
        public void SetTableCount(int value)
        {
            this.tableCount = value;
        }

        /// <summary>
        /// Returns the pass flag in w8vMM1jAY61b1dMote and the first position after the vector in
        /// bMuJvD335xzPyTgM7Ei; on an early failure they stay false and 0. elementSize must not be
        /// zero, since it divides Int32.MaxValue below.
        /// </summary>
        private ValidatedOffset VerifyVectorExtent(uint vectorPosition, ulong elementSize)
        {
            ValidatedOffset result = default(ValidatedOffset);
            result.w8vMM1jAY61b1dMote = false;
            result.bMuJvD335xzPyTgM7Ei = 0u;
            uint position = vectorPosition;
            if (!this.VerifyElement(position, 4uL))
            {
                return result;
            }
            uint count = this.ReadUInt32(this.buffer, position);
            // Caps count so that 4 + elementSize * count stays below 2^31 and cannot wrap the uint
            // byteSize. For elementSize 4 the cap is 536870911, and a count equal to it is
            // rejected too.
            ulong maxCount = 2147483647uL / elementSize;
            if (count >= maxCount)
            {
                return result;
            }
            // Example: vector at 40, count 3, elementSize 4 gives byteSize 16 and end 56, and
            // bytes 40 to 55 must lie in the buffer.
            uint byteSize = 4u + Convert.ToUInt32(elementSize) * count;
            uint end = position + byteSize;
            result.w8vMM1jAY61b1dMote = this.IsInBuffer(position, byteSize);
            result.bMuJvD335xzPyTgM7Ei = end;
            return result;
        }

        /// <summary>
        /// Changes the shared options object in place and returns this for chaining; it throws
        /// NullReferenceException while options is still null. This value bounds tableCount.
        /// </summary>
        public Verifier WithMaxSize(int value)
        {
            this.options.SetMaxSize(value);
            return this;
        }

        /// <summary>
        /// Checks that a region of the given size at the given offset is aligned to the given alignment and lies inside the buffer.
        /// </summary>
        public bool VerifyRange(uint position, ulong size, ulong alignment)
        {
            return this.IsAligned(position, alignment) && this.IsInBuffer(position, size);
        }

        [SpecialName]
        public int GetDepth()
        {
            return this.depth;
        }

        /// <summary>
        /// Leaves buffer and options null, so SetBuffer and SetOptions must run first: IsAligned
        /// and the With* methods dereference options without a check.
        /// </summary>
        public Verifier()
        {
            this.buffer = null;
            this.options = null;
            this.depth = 0;
            this.tableCount = 0;
        }

        /// <summary>
        /// Follows the field's offset to a vector of 4-byte offsets and checks each target through
        /// VerifyStringOf. Every element must therefore pass VerifyString, including its terminator
        /// test when integrity checks are on.
        /// </summary>
        public bool VerifyTableVectorField(uint tablePosition, short field, bool required)
        {
            uint fieldPosition = GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint vectorPosition = ResolveOffset(fieldPosition);
            return VerifyVectorOfTables(vectorPosition, new TableVerifier(VerifyStringOf));
        }

        /// <summary>
        /// Example: position 20 storing 12 passes when position 32 has at least one byte of buffer.
        /// A stored 0 is rejected because ResolveOffset would return the offset's own position, and
        /// values from Int32.MaxValue up are rejected as well.
        /// </summary>
        private bool VerifyOffset(uint position)
        {
            //The offset itself has to lie inside the buffer.
            if (!this.VerifyElement(position, 4uL))
            {
                return false;
            }
            uint offset = this.ReadUInt32(this.buffer, position);
            if (offset == 0u || offset >= 2147483647u)
            {
                return false;
            }
            //The target of the offset has to lie inside the buffer.
            return this.IsInBuffer(position + offset, 1uL);
        }

        /// <summary>
        /// Resets both counters so an instance can be reused for another buffer, then defers to
        /// VerifyRoot.
        /// </summary>
        public bool VerifyBuffer(string identifier, bool sizePrefixed, TableVerifier verifyTable)
        {
            this.SetDepth(0);
            this.SetTableCount(0);
            uint rootPosition = (uint)this.buffer.mS7CX4MD6PR_qroTcX();
            // A size prefix moves the root offset 4 bytes on, and the prefix must equal amr()
            // minus the new root position. Example: if mS7CX4MD6PR_qroTcX() gives 0 and amr()
            // gives 100, the root is at 4 and the prefix must read 96.
            if (sizePrefixed)
            {
                rootPosition = (uint)(this.buffer.mS7CX4MD6PR_qroTcX() + 4);
                if (!this.VerifyElement((uint)this.buffer.mS7CX4MD6PR_qroTcX(), 4uL))
                {
                    return false;
                }
                if ((int)this.ReadUInt32(this.buffer, (uint)this.buffer.mS7CX4MD6PR_qroTcX()) != this.buffer.amr() - (int)rootPosition)
                {
                    return false;
                }
            }
            return this.VerifyRoot(identifier, rootPosition, verifyTable);
        }

        /// <summary>
        /// Reads a type byte stored inline in the table, then follows the value field's offset.
        /// IsAligned with alignment 1 always passes, so only the bounds test can reject the type
        /// position.
        /// </summary>
        public bool VerifyEnumField(uint tablePosition, short typeField, short valueField, UnionVerifier verifyUnion, bool required)
        {
            uint typePosition = this.GetFieldPosition(tablePosition, typeField);
            if (typePosition == 0u)
            {
                return !required;
            }
            if (!this.IsAligned(typePosition, 1uL) || !this.IsInBuffer(typePosition, 1uL))
            {
                return false;
            }
            uint fieldPosition = this.GetFieldPosition(tablePosition, valueField);
            byte type = this.buffer.amn(Convert.ToInt32(typePosition));
            // With no value field the delegate still runs, receiving amr() as the position, which
            // IsInBuffer rejects for any nonzero size.
            if (fieldPosition == 0u)
            {
                return verifyUnion(this, type, Convert.ToUInt32(this.buffer.amr()));
            }
            if (!this.VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint valuePosition = this.ResolveOffset(fieldPosition);
            return verifyUnion(this, type, valuePosition);
        }

        /// <summary>
        /// Same in-place change as WithMaxSize; this value bounds depth.
        /// </summary>
        public Verifier WithMaxEntries(int value)
        {
            this.options.SetMaxEntries(value);
            return this;
        }

        /// <summary>
        /// The mask needs a power-of-two alignment; for example, position 6 with alignment 4 gives
        /// 6 &amp; 3 = 2, so it is not aligned. When GetAlignmentCheck() is false, any position
        /// passes.
        /// </summary>
        private bool IsAligned(uint position, ulong alignment)
        {
            return (position & alignment - 1uL) == 0uL || !this.GetOptions().GetAlignmentCheck();
        }

        private short ReadInt16(ByteBuffer source, int position)
        {
            return source.XBCk7zIn4c05sl(position);
        }

        [SpecialName]
        public int GetTableCount()
        {
            return this.tableCount;
        }

        /// <summary>
        /// Counts the table before any check, so a failing table still uses up depth and
        /// tableCount, and depth stays raised until LeaveTable. The checks are: 4 bytes at the
        /// table, the limits, an aligned int16 at the vtable, that int16 being even, and the
        /// vtable's whole span lying in the buffer. Example: table at 100 storing 12 gives vtable
        /// 88, and an int16 of 8 there needs 88 to 95 in bounds. A negative int16 makes
        /// Convert.ToUInt32 throw OverflowException.
        /// </summary>
        public bool EnterTable(uint tablePosition)
        {
            this.depth++;
            this.tableCount++;
            if (!this.VerifyElement(tablePosition, 4uL))
            {
                return false;
            }
            uint vtablePosition = (uint)((long)tablePosition - this.ReadSOffset(this.buffer, Convert.ToInt32(tablePosition)));
            return this.IsWithinLimits() && this.VerifyElement(vtablePosition, 2uL) && this.IsAligned(Convert.ToUInt32(this.ReadInt16(this.buffer, Convert.ToInt32(vtablePosition))), 2uL) && this.IsInBuffer(vtablePosition, Convert.ToUInt64(this.ReadInt16(this.buffer, Convert.ToInt32(vtablePosition))));
        }

        /// <summary>
        /// Offsets are unsigned and relative to where they are stored; position 20 holding 12
        /// resolves to 32. Every caller here runs VerifyOffset on the position first, so the read
        /// is in bounds.
        /// </summary>
        private uint ResolveOffset(uint position)
        {
            return position + this.ReadUInt32(this.buffer, position);
        }

        /// <summary>
        /// Drops the end position and keeps only the pass flag.
        /// </summary>
        private bool VerifyVector(uint vectorPosition, ulong elementSize)
        {
            return this.VerifyVectorExtent(vectorPosition, elementSize).w8vMM1jAY61b1dMote;
        }

        /// <summary>
        /// Is there enough room in the buffer to store an elem with given width without overflow?
        /// </summary>
        private bool VerifyElement(uint position, ulong size)
        {
            return this.IsAligned(position, size) && this.IsInBuffer(position, size);
        }

        /// <summary>
        /// Follows the field's offset and checks the target with VerifyString, as a count-prefixed
        /// byte run.
        /// </summary>
        public bool VerifyTableField(uint tablePosition, short field, bool required)
        {
            uint fieldPosition = this.GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!this.VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint stringPosition = this.ResolveOffset(fieldPosition);
            return this.VerifyString(stringPosition);
        }

        /// <summary>
        /// The field must lead to a byte vector. When verifyTable is given, the vector's bytes are
        /// verified as a separate buffer by a fresh Verifier whose counters start at 0 but which
        /// shares this options object. That nested root is read at position 0 with no identifier
        /// check; a null verifyTable checks only the vector's bounds.
        /// </summary>
        public bool VerifyNestedBuffer(uint tablePosition, short field, TableVerifier verifyTable, bool required)
        {
            uint fieldPosition = this.GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!this.VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint vectorPosition = this.ResolveOffset(fieldPosition);
            if (!this.VerifyVector(vectorPosition, 1uL))
            {
                return false;
            }
            if (verifyTable != null)
            {
                uint length = this.ReadUInt32(this.buffer, vectorPosition);
                uint start = vectorPosition + 4u;
                // xdGbwWFBayMvY gets the payload start after the 4-byte count and its length; a
                // vector at 40 with count 16 passes start 44 and length 16.
                Verifier verifier = new Verifier(new ByteBuffer(this.buffer.xdGbwWFBayMvY(Convert.ToInt32(start), Convert.ToInt32(length))), this.GetOptions());
                if (!verifier.VerifyRoot("", 0u, verifyTable))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Follows the field's offset to a vector whose elements are elementSize bytes; elementSize
        /// must be nonzero for VerifyVectorExtent.
        /// </summary>
        public bool VerifyScalarField(uint tablePosition, short field, ulong elementSize, bool required)
        {
            uint fieldPosition = this.GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!this.VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint vectorPosition = this.ResolveOffset(fieldPosition);
            return this.VerifyVector(vectorPosition, elementSize);
        }

        [SpecialName]
        public void SetOptions(VerifierOptions value)
        {
            this.options = value;
        }

        /// <summary>
        /// size must be strictly below amr(), and testing it first keeps amr() - size from
        /// underflowing. Example: with amr() 100 and size 4, position 96 passes and 97 fails; a
        /// size equal to amr() fails at any position.
        /// </summary>
        private bool IsInBuffer(uint position, ulong size)
        {
            return size < Convert.ToUInt64(this.buffer.amr()) && position <= Convert.ToUInt32(this.buffer.amr()) - size;
        }

        /// <summary>
        /// With integrity checks on, the end position must also hold a byte inside the buffer and
        /// oPrMQxH3urgSW7 must return 0 there. Example: a string at 40 with count 5 ends at 49,
        /// which is tested.
        /// </summary>
        private bool VerifyString(uint stringPosition)
        {
            ValidatedOffset result = this.VerifyVectorExtent(stringPosition, 1uL);
            if (this.GetOptions().GetCheckIntegrity())
            {
                result.w8vMM1jAY61b1dMote = (result.w8vMM1jAY61b1dMote && this.VerifyElement(result.bMuJvD335xzPyTgM7Ei, 1uL));
                result.w8vMM1jAY61b1dMote = (result.w8vMM1jAY61b1dMote && this.buffer.oPrMQxH3urgSW7(Convert.ToInt32(result.bMuJvD335xzPyTgM7Ei)) == 0);
            }

            return result.w8vMM1jAY61b1dMote;
        }

        /// <summary>
        /// Both limits are inclusive: with the defaults, depth 64 passes and 65 fails, and
        /// tableCount may reach 1000000.
        /// </summary>
        private bool IsWithinLimits()
        {
            return this.GetDepth() <= this.GetOptions().GetMaxEntries() && (this.GetTableCount() <= this.GetOptions().GetMaxSize());
        }

        [SpecialName]
        public ByteBuffer GetBuffer()
        {
            return this.buffer;
        }

        /// <summary>
        /// Follows one offset and passes the target to the delegate through VerifyTable.
        /// </summary>
        public bool VerifyTableOffsetField(uint tablePosition, short field, TableVerifier verifyTable, bool required)
        {
            uint fieldPosition = this.GetFieldPosition(tablePosition, field);
            if (fieldPosition == 0u)
            {
                return !required;
            }
            if (!this.VerifyOffset(fieldPosition))
            {
                return false;
            }
            uint targetPosition = this.ResolveOffset(fieldPosition);
            return this.VerifyTable(targetPosition, verifyTable);
        }

        /// <summary>
        /// Turns the terminator test in VerifyString on or off.
        /// </summary>
        public Verifier WithCheckIntegrity(bool value)
        {
            this.options.SetCheckIntegrity(value);
            return this;
        }

        /// <summary>
        /// When false, IsAligned passes every position and only bounds are checked.
        /// </summary>
        public Verifier WithAlignmentCheck(bool value)
        {
            this.options.SetAlignmentCheck(value);
            return this;
        }

        [SpecialName]
        public void SetDepth(int value)
        {
            this.depth = value;
        }

        /// <summary>
        /// Checks a value stored inline at the field position, with no offset to follow. Example:
        /// position 102 with alignment 4 fails when alignment checks are on, since 102 &amp; 3 is
        /// 2.
        /// </summary>
        public bool VerifyAlignedScalarField(uint tablePosition, short field, ulong size, ulong alignment, bool required)
        {
            uint fieldPosition = this.GetFieldPosition(tablePosition, field);
            if (fieldPosition != 0u)
            {
                return this.IsAligned(fieldPosition, alignment) && this.IsInBuffer(fieldPosition, size);
            }
            return !required;
        }

        /// <summary>
        /// Create a new ByteBuffer verifier.
        /// </summary>
        /// <param name="buffer">The byte buffer to verify.</param>
        /// <param name="options">The options with which to verify. If this value is null, the default options are used.</param>
        public Verifier(ByteBuffer buffer, VerifierOptions options)
        {
            this.buffer = buffer;
            this.options = (options ?? new VerifierOptions());
            this.depth = 0;
            this.tableCount = 0;
        }

        /// <summary>
        /// Adapts VerifyString to the TableVerifier shape; it checks through the verifier argument,
        /// not through this.
        /// </summary>
        private bool VerifyStringOf(Verifier verifier, uint stringPosition)
        {
            return verifier.VerifyString(stringPosition);
        }

        /// <summary>
        /// Reverses only EnterTable's depth increment and always returns true; tableCount keeps its
        /// value.
        /// </summary>
        public bool LeaveTable(uint tablePosition)
        {
            int currentDepth = this.GetDepth();
            this.SetDepth(currentDepth - 1);
            return true;
        }

        /// <summary>
        /// Applies VerifyString to the position directly, with no field lookup or offset step.
        /// </summary>
        public bool VerifyTableAtOffset(uint position)
        {
            return this.VerifyString(position);
        }

        /// <summary>
        /// Adds the vtable entry to the table position, and a 0 entry (including one from a caught
        /// exception) yields 0 for absent. Example: table at 100 with entry 8 gives 108.
        /// Convert.ToUInt32 throws OverflowException if the sum is negative.
        /// </summary>
        private uint GetFieldPosition(uint tablePosition, short field)
        {
            uint result = 0u;
            short fieldOffset = this.ReadVTableEntry(Convert.ToInt32(tablePosition), field);
            if (fieldOffset != 0)
            {
                result = Convert.ToUInt32(tablePosition + fieldOffset);
            }
            else
            {
                result = 0u;
            }
            return result;
        }

        /// <summary>
        /// Compares each character, cast to sbyte, with the value oPrMQxH3urgSW7 returns at
        /// rootPosition+4+i; for rootPosition 0 that covers positions 4 to 7. The first mismatch
        /// returns false.
        /// </summary>
        private bool HasIdentifier(ByteBuffer source, uint rootPosition, string identifier)
        {
            //Sanity check.
            if (identifier.Length != 4)
            {
                throw new ArgumentException("FlatBuffers: file identifier must be length" + Convert.ToString(4));
            }
            //Compare each character of the file identifier with the buffer.
            for (int i = 0; i < 4; i++)
            {
                if ((sbyte)identifier[i] != this.buffer.oPrMQxH3urgSW7(Convert.ToInt32(4 + i + rootPosition)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
