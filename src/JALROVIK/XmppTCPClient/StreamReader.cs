using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections.Concurrent;
using JALROVIK.XmppTCPClient.Packets;
using log4net;
namespace JALROVIK.XmppTCPClient
{
    /// <summary>
    /// Reads complete stanzas out of the xmpp client's network stream
    /// </summary>
    public class StreamReader
    {
        /// <summary>
        /// To send information back to caller
        /// </summary>
        /// <param name="response"></param>
        /// <param name="length"></param>
        public delegate void PacketRead(byte[] response, int length);

        /// <summary>
        /// Event callback for packets
        /// </summary>
        public event PacketRead PacketReceived;

        /// <summary>
        /// Needed for event caller for reading more data
        /// </summary>
        public delegate void ReadMore();

        /// <summary>
        /// Raised when more stream data is needed
        /// </summary>
        public event ReadMore NeedMoreData;

        /// <summary>
        /// For checking tags at the first tag
        /// </summary>
        List<byte> rootTag;

        /// <summary>
        /// All the accepted first level tags
        /// </summary>
        Dictionary<string, bool> acceptTags;

        /// <summary>
        /// Maximum root tag length
        /// </summary>
        int rootTagMaxLength;

        /// <summary>
        /// Output for check
        /// </summary>
        ConcurrentStack<byte> output;

        // The max size for output
        int MAX_OUTPUT_LENGTH = 12000;

        int inputIndex;

        // Will keep a queue of All ByteArrays 
        LinkedList<byte[]> input;

        /// <summary>
        /// the state to be in
        /// </summary>
        char state;

        /// <summary>
        /// network stream size for buffer read
        /// </summary>
        int MAX_READ = 1024;

        /// <summary>
        /// For ignoring states
        /// </summary>
        string superState;

        /// <summary>
        /// Count of tags read in the current stanza
        /// </summary>
        int tagCount;
        
        /// <summary>
        /// For logging
        /// </summary>
        private static log4net.ILog logger;

        /// <summary>
        /// constructor
        /// </summary>
        public StreamReader(int max_read = 1024)
        {
            this.acceptTags = new Dictionary<string, bool>();
            this.acceptTags["iq"] = true;
            this.acceptTags["presence"] = true;
            this.acceptTags["message"] = true;

            this.rootTagMaxLength = 14;
            this.output = new ConcurrentStack<byte>();
            this.MAX_READ = max_read;
            this.input = new LinkedList<byte[]>();
            this.rootTag = new List<byte>();
            this.inputIndex = 0;
            this.superState = "abc";
            this.tagCount = 0;
            log4net.Config.XmlConfigurator.Configure();
            logger = log4net.LogManager.GetLogger("StreamLog");
        }

        /// <summary>
        /// Just to check if my instance is garbage collected
        /// </summary>
        ~StreamReader()
        {
            logger.DebugFormat("XmppClientAsync destroying streamReader");
        }

        /// <summary>
        /// Called by network client when new stream data comes in
        /// </summary>
        /// <param name="input"></param>
        public void SetInput(byte[] input)
        {
            this.input.AddLast(input);
        }

        #region ReadStart

        /// <summary>
        /// Moves on to the next input frame
        /// </summary>
        private void InputNext()
        {
            logger.DebugFormat("InputNext() entered");
            logger.DebugFormat("InputNext input length (before remove): {0}", input.Count);
            input.RemoveFirst();
            this.inputIndex = 0;
            logger.DebugFormat("InputNext() exited");
        }

        /// <summary>
        /// Joins the rest of the first input frame with the next one
        /// </summary>
        private void JoinFrames()
        {
            byte[] joined = this.input.First().Skip(this.inputIndex).Concat(this.input.ElementAt(1)).ToArray();
            InputNext();
            InputNext();
            this.input.AddFirst(joined);
        }

        /// <summary>
        /// Main read method
        /// </summary>
        public void ReadStart()
        {
            superState = "keep";
            while (superState == "keep" || superState == "continue")
            {
                if (this.input == null || this.input.Count == 0)
                {
                    superState = "out";
                    logger.DebugFormat("ReadStart() Need more Data");
                    break;
                }
                if (superState == "continue")
                {
                    superState = "keep";
                    try
                    {
                        ReadContinue();
                    }
                    catch (Exception e)
                    {
                        logger.DebugFormat("ReadStart() exception: {0}", e.Message);
                    }
                } else if (this.inputIndex >= this.input.First().Length)
                {
                    if (input.Count > 1)
                    {
                        if (this.state != ' ') // means this character on the edge was still part of the xml tag's value
                        {
                            InputNext();
                            ReadContinue();
                        }
                        else
                        {
                            InputNext();
                        }
                    }
                    else
                    {
                        superState = "out";
                    }
                } else
                {
                    byte[] pq = this.input.First();
                    if (pq[this.inputIndex++] == BitConverter.GetBytes('<')[0])
                    {
                        tagCount = 0;
                        this.output.Clear();
                        this.output.Push(BitConverter.GetBytes('<')[0]);
                        this.rootTag.Clear();
                        state = ' ';
                        this.ReadContinue();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The main state machine of StreamReader
        /// </summary>
        private void ReadContinue()
        {
            char read = ' ';
            if (output.Count > this.MAX_OUTPUT_LENGTH)
            {
                logger.Error("ERROR: length too long to read");
                logger.Error("OUTPUT: " + FinalOutput(this.output.ToList()));
                this.output.Clear();
                this.rootTag.Clear();
                state = ' ';
                byte[] tiq = { Convert.ToByte('e'), Convert.ToByte('r'), Convert.ToByte('r') };
                if (PacketReceived != null)
                {
                    PacketReceived(tiq, 3);
                }
                this.superState = "exit";
                return;
            }
            switch (state)
            {

                case '"':
                    IgnoreCapture('"');
                    break;

                case '\'':
                    IgnoreCapture('\'');
                    break;

                case '<':
                    IgnoreCapture('<');
                    if (MoveValues())
                    {
                        superState = "out";
                        return;
                    }
                    logger.DebugFormat("ReadContinue() number of frames: {0}", input.Count);
                    if (this.input.First()[this.inputIndex] == CharToByte('/'))
                    {
                        bool ok = true;
                        int rLength = rootTag.Count;
                        int firstLength = 0;
                        firstLength = this.input.First().Length;
                        logger.DebugFormat("ReadContinue() length of first frame: {0}", firstLength);
                        for (int i = 0; i < rLength && (1 + this.inputIndex + i) < firstLength; i++)
                        {
                            if (this.input.First()[this.inputIndex + 1 + i] != rootTag[i])
                            {
                                ok = false;
                                break;
                            }
                        }
                        if (ok && (this.inputIndex + rLength + 1) >= firstLength)
                        {
                            if (input.Count <= 1)
                            {
                                if (NeedMoreData != null) NeedMoreData();
                                superState = "out";
                                return;
                            }
                            JoinFrames();
                        }
                        if (ok && this.input.First()[this.inputIndex + rLength + 1] == CharToByte('>'))
                        {
                            this.output.Push(this.input.First()[this.inputIndex++]);
                            for (int i = 0; i <= rLength; i++)
                            {
                                this.output.Push(this.input.First()[this.inputIndex++]);
                            }
                            if (PacketReceived != null)
                            {
                                PacketReceived(FinalOutput(this.output.ToList()), this.output.Count);
                            }
                            return;
                        }
                    }
                    break;

                default:
                    logger.DebugFormat("ReadContinue() number of frames: {0}", input.Count);
                    if (this.input.First().Length <= this.inputIndex + 1)
                    {
                        if (input.Count <= 1)
                        {
                            state = 'a';
                            this.output.Push(this.input.First()[this.inputIndex++]);
                            superState = "out";
                            return;
                        }
                        else
                        {
                            InputNext();
                        }

                    }

                    logger.DebugFormat("StreamReader.ReadContinue() over here");
                    logger.DebugFormat("StreamReader.ReadContinue() first frame length: {0}", this.input.First().Length);
                    read = DecodeUtf8(this.input.First()[this.inputIndex]);
                    logger.DebugFormat("StreamReader.ReadContinue() read={0}", read);
                    this.output.Push(this.input.First()[this.inputIndex++]);

                    switch (read)
                    {
                        case '"':
                            IgnoreCapture('"');
                            break;
                        case '\'':
                            IgnoreCapture('\'');
                            break;
                        case '>':
                            this.inputIndex--;
                            byte disard;
                            output.TryPop(out disard);
                            
                            
                            if (tagCount == 0)
                            {
                                output.TryPeek(out disard);
                                if (DecodeUtf8(disard) == '/')
                                {
                                    this.output.Push(this.input.First()[this.inputIndex]);
                                    if (PacketReceived != null)
                                    {
                                        PacketReceived(FinalOutput(output.ToList()), output.Count);
                                    }
                                    return;
                                }
                            }
                            tagCount++;
                            IgnoreCapture('<');
                            if (MoveValues())
                            {
                                superState = "out";
                                return;
                            }
                            if (this.input.First().Length <= (this.inputIndex + rootTag.Count))
                            {
                                superState = "out";
                                return;
                            }
                            if (this.input.First()[this.inputIndex] == CharToByte('/'))
                            {

                                bool ok = true;
                                int rLength = rootTag.Count;
                                for (int i = 0; i < rLength && (1 + this.inputIndex + i) < this.input.First().Length; i++)
                                {
                                    if (this.input.First()[this.inputIndex + 1 + i] != rootTag[i])
                                    {
                                        ok = false;
                                        break;
                                    }
                                }

                                if ((this.inputIndex + rLength + 1) >= this.input.First().Length)
                                {
                                    if (input.Count <= 1)
                                    {
                                        if (NeedMoreData != null) NeedMoreData();
                                        logger.DebugFormat("ReadContinue() need more data 1::max= {1}; input= {0}", this.input.First()[this.inputIndex], rLength);
                                        superState = "out";
                                        return;
                                    }
                                    else
                                    {
                                        JoinFrames();
                                    }
                                }

                                if (ok && this.input.First()[this.inputIndex + rLength + 1] == CharToByte('>'))
                                {
                                    this.output.Push(this.input.First()[this.inputIndex++]);

                                    for (int i = 0; i <= rLength; i++)
                                    {
                                        this.output.Push(this.input.First()[this.inputIndex++]);
                                    }

                                    if (PacketReceived != null)
                                    {
                                        PacketReceived(FinalOutput(output.ToList()), output.Count);
                                    }
                                    return;
                                }
                            }

                            break;

                        default:
                            break;
                    }

                    break;
            }

            
            
                if (rootTag.Count == 0)
                {
                    if (output.Count > this.rootTagMaxLength)
                    {
                        logger.DebugFormat("StreamReader.ReadContinue() error with reading tag (exceeds root tag max length): {0}", (this.output.ToArray()).Reverse());
                        byte[] tiq = { Convert.ToByte('e'), Convert.ToByte('r'), Convert.ToByte('r') };
                        PacketReceived(tiq, 3);
                        this.superState = "exit";
                        return;
                    }
                    if (read == ' ')
                    {
                        if (this.inputIndex + 1 < this.input.First().Length && this.input.First()[this.inputIndex] == CharToByte('/') && this.input.First()[this.inputIndex + 1] == CharToByte('>'))
                        {
                            this.output.Push(this.input.First()[this.inputIndex++]);
                            this.output.Push(this.input.First()[this.inputIndex++]);
                            if (PacketReceived != null)
                            {
                                PacketReceived(FinalOutput(output.ToList()), output.Count);
                            }
                            return;
                        }

                        rootTag = output.ToList();
                        rootTag.RemoveAt(0);
                        rootTag.Reverse();
                        rootTag.RemoveAt(0);
                        string value = DecodeUtf8(rootTag.ToArray());
                        //if the value is not one of the acceptedTags then do exit
                        if (!acceptTags.ContainsKey(value) || !acceptTags[value] || value.IndexOf("stream:error") != -1)
                        {
                            byte[] tiq = { Convert.ToByte('e'), Convert.ToByte('r'), Convert.ToByte('r') };
                            PacketReceived(tiq, 3);
                            this.superState = "exit";
                            return;
                        }
                        logger.DebugFormat("StreamReader.ReadContinue() The root tag value: {0}", value);
                    }
                    else if (read == '/' && 1 + this.inputIndex < this.input.First().Count() && this.input.First()[this.inputIndex + 1] == CharToByte('>'))
                    {
                        this.output.Push(this.input.First()[this.inputIndex]);
                        if (PacketReceived != null)
                        {
                            PacketReceived(FinalOutput(output.ToList()), output.Count);
                        }
                        return;
                    }
                }
            
            this.superState = "continue";
        }

        /// <summary>
        /// For capturing strings between ='' or ="" 
        /// </summary>
        /// <param name="delimiterInput"></param>
        public void IgnoreCapture(char delimiterInput)
        {
            state = delimiterInput;
            byte delimiter = CharToByte(delimiterInput);

            if (this.inputIndex >= this.input.First().Length)
            {
                if (input.Count <= 1)
                {
                    if (NeedMoreData != null)
                    {
                        NeedMoreData();
                        logger.DebugFormat("IgnoreCapture() need more data 2 (only 1 or less input frames available)::frame_count={1}; char_of_last={0}", DecodeUtf8(this.input.First()[this.input.First().Length - 1]), input.Count);
                    }
                    return;
                }
                else
                {
                    this.inputIndex = 0;
                    InputNext();
                }
            }
            byte read = this.input.First()[this.inputIndex];
            logger.DebugFormat("StreamReader.IgnoreCapture(delimiterInput={1}) , (first) read={0}", DecodeUtf8(read), delimiterInput);
            this.output.Push(read);
            while (read != delimiter)
            {

                this.inputIndex++;


                if (this.inputIndex >= this.input.First().Length)
                {
                    if (input.Count <= 1)
                    {
                        if (NeedMoreData != null) NeedMoreData();
                        logger.DebugFormat("IgnoreCapture() need more data 3 (only 1 or less input frames available)::frame_count={1}; char_of_last={0}", DecodeUtf8(this.input.First()[this.input.First().Length - 1]), input.Count);
                        return;
                    }
                    else
                    {

                        this.inputIndex = 0;
                        InputNext();
                    }
                }
                read = this.input.First()[this.inputIndex];
                logger.DebugFormat("StreamReader.IgnoreCapture(delimiterInput={1}), read={0}", DecodeUtf8(read), delimiterInput);
                this.output.Push(read);
            }
            this.inputIndex++;
            state = ' ';
        }

        /// <summary>
        /// Function to convert network bytes to correct chars
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns>char of byte</returns>
        private char DecodeUtf8(byte bytes)
        {
            byte[] byteArray = new byte[1];
            byteArray[0] = bytes;
            return Encoding.UTF8.GetChars(byteArray)[0];
        }


        private string DecodeUtf8(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Function used for ASCII character to byte
        /// </summary>
        /// <param name="c"></param>
        /// <returns>byte of character</returns>
        private byte CharToByte(char c)
        {
            char[] character = { c };
            return Encoding.ASCII.GetBytes(character)[0];
        }

        /// <summary>
        /// The packet will contain the last known pieces of xml from the XS (xml server)
        /// </summary>
        /// <param name="initialOutput"></param>
        /// <returns>the xml between initial tag and final tag</returns>
        private byte[] FinalOutput(List<byte> initialOutput)
        {
            logger.Debug("StreamReader.FinalOutput() entered");
            initialOutput.Reverse();
            byte[] finalOutput = initialOutput.ToArray();
            logger.DebugFormat("StreamReader.FinalOutput() The final output value is: {0}", DecodeUtf8(finalOutput));
            return finalOutput;
        }

        /// <summary>
        /// Needed if the xml string is between two input frames
        /// return true if the rest of the first frame was moved into the next one
        /// </summary>
        private bool MoveValues()
        {
            logger.Debug("StreamReader.MoveValues() entered");
            logger.DebugFormat("StreamReader.MoveValues() number of frames: {0}", input.Count);
            if (this.input.First().Length <= (this.inputIndex + rootTag.Count))
            {
                List<byte> nextInput;
                if (input.Count > 1)
                {
                    nextInput = this.input.ElementAt(1).ToList();
                }
                else
                {
                    nextInput = new List<byte>();
                }
                for (int i = 0; (i + this.inputIndex) < this.input.First().Length; i++)
                {
                    nextInput.Insert(i, this.input.First()[this.inputIndex + i]);
                }
                if (input.Count > 1)
                {
                    input.RemoveFirst();
                    input.RemoveFirst();
                    input.AddFirst(nextInput.ToArray());
                    inputIndex = 0;
                }
                else
                {
                    input.RemoveFirst();
                    input.AddFirst(nextInput.ToArray());
                    inputIndex = 0;
                }
                logger.Debug("StreamReader.MoveValues(); return true exited");
                return true;
            }
            logger.Debug("StreamReader.MoveValues(); return false exited");
            return false;
        }
    }
}
