/*
 * Builds the bytes of a DNS query and parses a DNS reply into typed records. Request keeps the
 * added questions and, when Data is read, writes a 12-byte header with only the question count
 * set, then has each Question append its name, type and class, all numbers big-endian. Response
 * walks the reply bytes with one read position shared by its reading methods: header counts first,
 * then questions, answers, authorities and additionals in that order. ReadRecord builds the Record
 * subclass matching each record's type and links record and RR both ways, while ReadName follows
 * compressed name pointers without losing its place.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace FenvoBex.TruNav.Client
{
    // The DNS messages of multicast DNS discovery (TruPortal, Driver): a query with one question,
    // and the answer and additional records of a reply (RFC 1035, names compressed by pointers).
    // QClass is pcap.cs's.

    public enum DnsParameterType : ushort
    {
        /// <summary>
        /// These are the wire codes of record types; ReadRecord casts the code read from a reply
        /// straight to this enum, so an unlisted code is kept as a number and gets a plain Record.
        /// </summary>
        A = 1,
        Ptr = 12,
        Txt = 16,
        Aaaa = 28,
        Srv = 33
    }

    public enum QType : ushort
    {
        A = 1,
        PTR = 12,
        TXT = 16,
        AAAA = 28,
        SRV = 33,
        ANY = 255
    }

    public class Question
    {
        public string QName;
        public QType QType;
        public QClass QClass;

        public Question(string qName, QType qType, QClass qClass)
        {
            QName = qName;
            QType = qType;
            QClass = qClass;
        }

        internal void Write(List<byte> data)
        {
            // Each dot-separated label is written as its UTF-8 byte count followed by its bytes,
            // then a zero byte ends the name: "printer.local." loses its last dot and becomes 7
            // printer 5 local 0.
            foreach (string label in QName.TrimEnd('.').Split('.'))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(label);
                data.Add((byte)bytes.Length);
                data.AddRange(bytes);
            }
            data.Add(0);
            Request.WriteUInt16(data, (ushort)QType);
            Request.WriteUInt16(data, (ushort)QClass);
        }
    }

    /// <summary>A query: header (id 0, no flags) and its questions.</summary>
    public class Request
    {
        private readonly List<Question> _questions = new List<Question>();

        public void AddQuestion(Question question)
        {
            _questions.Add(question);
        }

        /// <summary>
        /// Built anew on each read from the questions added so far; a question added after a read
        /// shows only in the next read.
        /// </summary>
        public byte[] Data
        {
            get
            {
                var data = new List<byte>();
                WriteUInt16(data, 0);                       // id
                WriteUInt16(data, 0);                       // flags: standard query
                WriteUInt16(data, (ushort)_questions.Count);
                // Answer, authority and additional counts, all zero in a query.
                WriteUInt16(data, 0);
                WriteUInt16(data, 0);
                WriteUInt16(data, 0);
                foreach (Question question in _questions)
                {
                    question.Write(data);
                }
                return data.ToArray();
            }
        }

        internal static void WriteUInt16(List<byte> data, ushort value)
        {
            // High byte first (network order): 33, the SRV code, is written as 0x00 0x21.
            data.Add((byte)(value >> 8));
            data.Add((byte)value);
        }
    }

    /// <summary>The common part of a resource record: owner name, type, class, time to live.</summary>
    public class RR
    {
        public string Name;
        public DnsParameterType Type;
        public ushort Class;
        public uint TTL;
        public Record Record;
    }

    /// <summary>
    /// The three subclasses add no members; their type only tells which section of the reply a
    /// record was read from.
    /// </summary>
    public class AnswerRR : RR
    {
    }

    public class AdditionalRR : RR
    {
    }

    public class AuthorityRR : RR
    {
    }

    public class Record
    {
        /// <summary>The resource record this data belongs to.</summary>
        public RR RR;
    }

    public class RecordA : Record
    {
        public IPAddress Address;
    }

    public class RecordAaaa : Record
    {
        public IPAddress Address;
    }

    public class RecordPtr : Record
    {
        public string DomainName;
    }

    public class RecordSrv : Record
    {
        public ushort Priority;
        public ushort Weight;
        public ushort Port;
        public string Target;
    }

    /// <summary>The character strings of a TXT record, split at the first '=' into key and value.</summary>
    public class RecordTxt : Record
    {
        public Dictionary<string, string> Strings = new Dictionary<string, string>();
    }

    /// <summary>A reply parsed from its bytes.</summary>
    public class Response
    {
        public IPEndPoint Server;
        public List<Question> Questions = new List<Question>();
        public List<AnswerRR> Answers = new List<AnswerRR>();
        public List<AuthorityRR> Authorities = new List<AuthorityRR>();
        public List<AdditionalRR> Additionals = new List<AdditionalRR>();

        private readonly byte[] _data;
        private int _position;

        public Response(IPEndPoint server, byte[] data)
        {
            Server = server;
            _data = data;
            // Reading starts after the 12-byte header; a reply shorter than that leaves all four
            // lists empty.
            _position = 12;
            if (data.Length < 12)
            {
                return;
            }

            int questions = UInt16At(4);
            int answers = UInt16At(6);
            int authorities = UInt16At(8);
            int additionals = UInt16At(10);

            // The sections lie back to back and each read moves the shared position, so they must
            // be read in this order.
            for (int i = 0; i < questions; i++)
            {
                string name = ReadName();
                var qType = (QType)ReadUInt16();
                var qClass = (QClass)ReadUInt16();
                Questions.Add(new Question(name, qType, qClass));
            }
            for (int i = 0; i < answers; i++)
            {
                Answers.Add(ReadRecord(new AnswerRR()));
            }
            for (int i = 0; i < authorities; i++)
            {
                Authorities.Add(ReadRecord(new AuthorityRR()));
            }
            for (int i = 0; i < additionals; i++)
            {
                Additionals.Add(ReadRecord(new AdditionalRR()));
            }
        }

        private T ReadRecord<T>(T rr) where T : RR
        {
            rr.Name = ReadName();
            rr.Type = (DnsParameterType)ReadUInt16();
            // mDNS uses the top bit of the class as the cache-flush flag.
            rr.Class = (ushort)(ReadUInt16() & 0x7FFF);
            // Two 16-bit reads, high word first: 0x0001 then 0x0000 gives 65536 seconds.
            rr.TTL = ((uint)ReadUInt16() << 16) | ReadUInt16();
            int length = ReadUInt16();
            // The data length is taken before any data is read, so the position can be set to the
            // record's end whatever the type reader consumed.
            int end = _position + length;

            Record record;
            switch (rr.Type)
            {
                case DnsParameterType.A:
                    record = new RecordA { Address = new IPAddress(ReadBytes(4)) };
                    break;
                case DnsParameterType.Aaaa:
                    record = new RecordAaaa { Address = new IPAddress(ReadBytes(16)) };
                    break;
                case DnsParameterType.Ptr:
                    record = new RecordPtr { DomainName = ReadName() };
                    break;
                case DnsParameterType.Srv:
                    record = new RecordSrv { Priority = ReadUInt16(), Weight = ReadUInt16(), Port = ReadUInt16(), Target = ReadName() };
                    break;
                case DnsParameterType.Txt:
                    var txt = new RecordTxt();
                    while (_position < end)
                    {
                        // Each string starts with its own length byte; strings are read until the
                        // record's end.
                        int count = _data[_position++];
                        string text = Encoding.UTF8.GetString(ReadBytes(count));
                        int equals = text.IndexOf('=');
                        // Only the first '=' splits: "path=/a=b" gives key "path" and value
                        // "/a=b"; a string without '=' becomes a key with an empty value, and a
                        // repeated key keeps the last value.
                        if (equals < 0)
                            txt.Strings[text] = string.Empty;
                        else
                            txt.Strings[text.Substring(0, equals)] = text.Substring(equals + 1);
                    }
                    record = txt;
                    break;
                default:
                    record = new Record();
                    break;
            }
            record.RR = rr;
            rr.Record = record;
            // Skips the data of types without a reader and lines up on the next record whatever a
            // reader consumed.
            _position = end;
            return rr;
        }

        /// <summary>
        /// Uses a local cursor, so the shared position moves only to the end of the name as stored
        /// at the current spot. Each label gets a trailing dot, so the result reads like
        /// "_http._tcp.local.", and a lone zero byte gives an empty name.
        /// </summary>
        private string ReadName()
        {
            var labels = new StringBuilder();
            int position = _position;
            bool jumped = false;
            int jumps = 0;
            while (true)
            {
                int length = _data[position];
                if (length == 0)
                {
                    position++;
                    break;
                }
                if ((length & 0xC0) == 0xC0)
                {
                    // Both top bits set start a pointer whose low 14 bits are an offset into the
                    // message: 0xC0 0x0C points to offset 12, the first name after the header.
                    int pointer = ((length & 0x3F) << 8) | _data[position + 1];
                    // Only the first pointer decides where the stored name ends, two bytes past
                    // it; labels read at the target lie elsewhere in the message.
                    if (!jumped)
                    {
                        _position = position + 2;
                    }
                    jumped = true;
                    // A pointer chain that returns to itself would otherwise loop forever; more
                    // than 64 jumps throws FormatException out of the constructor.
                    if (++jumps > 64)
                    {
                        throw new FormatException("DNS name pointers loop");
                    }
                    position = pointer;
                    continue;
                }
                labels.Append(Encoding.UTF8.GetString(_data, position + 1, length)).Append('.');
                position += length + 1;
            }
            if (!jumped)
            {
                _position = position;
            }
            return labels.ToString();
        }

        private byte[] ReadBytes(int count)
        {
            var bytes = new byte[count];
            Array.Copy(_data, _position, bytes, 0, count);
            _position += count;
            return bytes;
        }

        private ushort ReadUInt16()
        {
            ushort value = UInt16At(_position);
            _position += 2;
            return value;
        }

        /// <summary>
        /// Reads a big-endian word without moving the position; an offset past the data's end
        /// throws IndexOutOfRangeException.
        /// </summary>
        private ushort UInt16At(int position)
        {
            return (ushort)((_data[position] << 8) | _data[position + 1]);
        }
    }
}
