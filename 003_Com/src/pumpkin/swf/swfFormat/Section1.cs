/*
 * Reads one length-bounded section from a SwfBinaryReader: an int32 magic number, an int32 length,
 * then a body whose reads are checked against that length. The read methods return 0 or null
 * instead of reading past the body, and end() skips whatever is left of it. String and byte-array
 * reads wrap their payload in a nested section of their own.
 */
namespace pumpkin.swf.swfFormat
{
    class Section1
    {
	
        protected SwfBinaryReader mByteReader;
        protected int             mSectionLength;
        protected long            mStreamInitialPosition;
        protected int             mSectionMagicNumber;

        /// <summary>
        /// Leaves the reader null, so initFromReader must run before any read or end call.
        /// </summary>
        public Section1()
        {
            mStreamInitialPosition = 0;
	
            mByteReader            = null;
            mSectionMagicNumber    = 0;
            mSectionLength         = 0;
            mStreamInitialPosition = 0;
        }

        public Section1(SwfBinaryReader p_reader)
        {
            mStreamInitialPosition = 0;
            mByteReader = p_reader;
            mSectionMagicNumber = p_reader.ReadInt32();
            mSectionLength = p_reader.ReadInt32();
            // Body offsets in getDataRead are measured from here, just after the 8 header bytes.
            mStreamInitialPosition = (p_reader.getPosition());
        }
        public void end()
        {
            // skip until the end of the section
            int l_count = 0;

            // Reads at most 1025 bytes, so a longer unread remainder leaves the stream short of
            // the section end.
            while (mByteReader.getPosition() < mStreamInitialPosition + sectionLength)
            {
                mByteReader.ReadByte();
                l_count++;
                // avoid infinite loops
                if (l_count > 1024)
                    break;
            }
        }

        public int getDataRead()
        {
            return (int)(mByteReader.getPosition() - mStreamInitialPosition);
        }

        public void initFromReader(SwfBinaryReader p_reader)
        {
            mByteReader = p_reader;
            mSectionMagicNumber = p_reader.ReadInt32();
            mSectionLength = p_reader.ReadInt32();
            mStreamInitialPosition = (p_reader.getPosition());
        }

        public byte[] readByteArray()
        {
            // Building the nested section consumes its magic number and length ints from the
            // stream before the payload length is read.
            Section1 l_section = new Section1(mByteReader);
            int l_length = readInt();
            if (l_length < 0 || l_length > 665535)
                return null;

            // The check is against this outer section: with sectionLength 100 and 90 bytes read, a
            // length of 20 gives 110 > 100, so the nested section is skipped and null is returned.
            if (getDataRead() + l_length > sectionLength)
            {
                l_section.end();
                return null;
            }

            byte[] l_bytes = mByteReader.ReadBytes(l_length);
            l_section.end();
            return l_bytes;
        }

        public float readFloat()
        {
            // Past the end nothing is read and the stream position stays where it was.
            if (getDataRead() + 4 > sectionLength)
                return 0;
            return mByteReader.ReadSingle();
        }


        public int readInt()
        {
            // With sectionLength 20 and 18 bytes read, 18 + 4 = 22 > 20, so 0 is returned instead
            // of an int.
            if (getDataRead() + 4 > sectionLength)
                return 0;
            return mByteReader.ReadInt32();
        }


        public string readString()
        {
            Section1 l_section = new Section1(mByteReader);
            int l_length = readInt();
            if (l_length < 0 || l_length > 665535)
                return null;
            if (getDataRead() + l_length > sectionLength)
            {
                l_section.end();
                return null;
            }
            string l_string = new string(mByteReader.ReadChars(l_length));
            l_section.end();
            return l_string;
        }

        /// <summary>
        /// Like readString, but the length int and the characters sit directly in this section,
        /// with no nested header.
        /// </summary>
        public string readStringNoSection()
        {
            int l_length = readInt();
            if (l_length < 0 || l_length > 665535)
                return null;

            if (getDataRead() + l_length > sectionLength)
                return null;

            return new string(mByteReader.ReadChars(l_length));
        }

        public int sectionLength
        {
            get { return mSectionLength; }
        }

        public int sectionMagicNumber
        {
            get { return mSectionMagicNumber; }
        }
    }

}
