/*
 * Converts a Renoise song into a sorted list of note events and into C source text held in Code:
 * byte arrays for compressors, reverbs and FM8 instrument patches, event arrays, and two macros
 * that render each track's and the master's effects. ConvertToInternal drives everything.
 * LoadTrackInfo builds TracksEffectChain and creates the compressor and reverb handles.
 * LoadInstruments reads that chain for channel volumes and fills m_InstrumentMap. The note pass
 * then uses the map to turn cells into events. Compressors and reverbs are counted in one fixed
 * track order, so the handle lists, the serialized data and the generated C indices all line up.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using NRenoiseTools;

namespace NRenoiseTools.Xrns2MidiApp {
    /// <summary>
    /// Accumulates state across one ConvertToInternal call: Code is appended to, and SongEvents and
    /// m_LastPlayedNote are filled in as notes are read.
    /// </summary>
    public class RenoiseMidiSong : SongIterator {
        private const int MidiDivision = 96;
        private InternalInstrument[] m_Instruments;

        public List<EffectInfo>[] TracksEffectChain;
        /// <summary>
        /// Each entry is {line in song, loaded instrument slot, note, velocity}; velocity 0 marks
        /// the release of a held note.
        /// </summary>
        public List<int[]> SongEvents = new List<int[]>();
        /// <summary>
        /// One list per created instrument, holding its first handle followed by its duplicates.
        /// </summary>
        public List<List<IntPtr> > InstrumentsHandles = new List<List<IntPtr>>();
        public float MasterVolume;
        public string Code;

        public TextWriter Log { get; set; }

        /// <summary>
        /// Notes still sounding, keyed by track and column (see the key built in
        /// ConvertToInternal).
        /// </summary>
        private Dictionary<int, NoteInfo> m_LastPlayedNote = new Dictionary<int, NoteInfo>();
        /// <summary>
        /// Maps a Renoise instrument index to its position in the serialized instrument list; only
        /// instruments that loaded get an entry.
        /// </summary>
        private Dictionary<int, int> m_InstrumentMap = new Dictionary<int, int>();

        public RenoiseMidiSong(RenoiseSong song) : base(song) {            
            // Progress messages go to the console unless a caller replaces Log.
            Log = Console.Out;
        }

        private void AddEvent(int TimeStamp, int Instrument, int Note, int Velocity) {
            int[] e = new int[4];
            e[0] = TimeStamp;
            e[1] = Instrument;
            e[2] = Note;
            e[3] = Velocity;
            SongEvents.Add(e);
        }
        /// <summary>
        /// Formats bytes as C hex literals, 16 per line, each followed by ", ". A line break comes
        /// before every group, so the first value starts on a fresh line. Callers trim the trailing
        /// separator; an empty array yields an empty string and so "{}".
        /// </summary>
        string ArrayToCPP(byte[] Data) {
            StringBuilder str = new StringBuilder(100000);
            for (int i = 0; i<Data.Length; i++) {
                if (i%16 == 0) {
                    str.AppendLine();
                    str.Append("  ");
                }
                str.AppendFormat("0x{0:x2}, ", Data[i]);
            }
            return str.ToString();
        }
        /// <summary>
        /// Same as the byte overload, but with four hex digits per value and 8 values per line.
        /// </summary>
        string ArrayToCPP(ushort[] Data) {
            StringBuilder str = new StringBuilder(100000);
            for (int i = 0; i < Data.Length; i++) {
                if (i % 8 == 0) {
                    str.AppendLine();
                    str.Append("  ");
                }
                str.AppendFormat("0x{0:x4}, ", Data[i]);
            }
            return str.ToString();
        }

        #region LoadInstruments
        /// <summary>
        /// Needs TracksEffectChain from LoadTrackInfo, because each loaded instrument's gain is
        /// scaled by its track's channel volume.
        /// </summary>
        private void LoadInstruments() {
			Log.WriteLine("Assign Instruments to channels");
            // One slot per song instrument; slots stay null for instruments no eligible note uses.
            m_Instruments = new InternalInstrument[Song.Instruments.Instrument.Length];

            // The first pass only records which instruments are played and by which tracks. It
            // reads each cell through the base class's TrackIndex and NoteColumn and ignores
            // inactive tracks and tracks whose first note column is off.
            Iterate(new SongIteratorEvent { 
                OnNote = () => {
                    if (Song.Tracks.SequencerTrack[TrackIndex].State != SequencerTrackState.Active ) {
                        return;
                    }
                    if (Song.Tracks.SequencerTrack[TrackIndex].NoteColumnStates[0] != NoteColumnState.On) {
                        return;
                    }

                    if (NoteColumn.Instrument == null) {
                        return;
                    }
                    // The instrument column is hex, so "0A" gives index 10.
                    int  InstIndex = Convert.ToInt32(NoteColumn.Instrument, 16);
                    if (m_Instruments[InstIndex] == null) {
                        RenoiseInstrument ri = Song.Instruments.Instrument[InstIndex];
                        InternalInstrument ii = new InternalInstrument();
                        m_Instruments[InstIndex] = ii;
                        // An instrument without an active plugin still gets an empty
                        // InternalInstrument, so the track bookkeeping below works for it.
                        if (ri.PluginProperties.PluginDevice.IsActive) {
                            ii.name = ri.Name;
                            // The offset of the plugin's base note from C-4. For example, a base
                            // note two steps above C-4 gives 2, and played notes are later lowered
                            // by 2.
                            ii.shiftBaseNote = ri.PluginProperties.BaseNote - NoteHelper.ConvertToNumber("C-4");
                            ii.Volume = ri.PluginProperties.Volume;
                            ii.VST_Identifier = ri.PluginProperties.PluginDevice.PluginIdentifier;

                            string Param = ri.PluginProperties.PluginDevice.ParameterChunk;
                            // Pads the base64 text to a multiple of four with '=': a length of 10
                            // leaves 2, so "==" is added to reach 12.
                            int mod = Param.Length % 4;
                            if (mod > 0)
                                Param += new string('=', 4 - mod);
                            ii.VST_chunkData = Convert.FromBase64String(Param);
                        }
                    }
                    if (!m_Instruments[InstIndex].UsedByTracks.Contains(TrackIndex)) {
                        m_Instruments[InstIndex].UsedByTracks.Add(TrackIndex);
                    }
                }
            });
            

            List<KSDManager.FM8Instrument> ksdDatas = new List<KSDManager.FM8Instrument>();
            KSDManager.FM8Instrument ksdSoundData;
            for (int i = 0; i < m_Instruments.Length; ++i) {
                if (m_Instruments[i] != null) {
                    if (m_Instruments[i].UsedByTracks.Count > 1) {
                        // Warns only, naming the first two tracks. Loading goes on, and the
                        // instrument is bound to the lowest-numbered track.
                        System.Windows.Forms.MessageBox.Show(null, string.Format( "The instrument \"{0}\" is used by track \"{1}\" and by track \"{2}\".\nMake sure instruments are not shared in several tracks.", m_Instruments[i].name, Song.Tracks.SequencerTrack[m_Instruments[i].UsedByTracks[ 0 ]].Name, Song.Tracks.SequencerTrack[m_Instruments[i].UsedByTracks[ 1 ]].Name ), "Loading Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
                    }

                    //get instruemnts data from plugin data
                    ksdSoundData = null;
                    // VST_Identifier is only set for active plugin instruments. An instrument whose
                    // plugin is inactive reaches this line with that field unset and is unsupported.
                    switch (m_Instruments[i].VST_Identifier?.ToUpper()) {
						case "FM8":
							ksdSoundData = KSDManager.FM8Instrument.LoadFM8(new System.IO.MemoryStream(m_Instruments[i].VST_chunkData));
							break;
                        // This chunk wraps FM8 data in a header of programs and named float
                        // parameters. The header is read and discarded so the stream sits where
                        // the FM8 data starts.
                        case "TINYFM8":
                            {
                                System.IO.BinaryReader reader = new BinaryReader(new MemoryStream(m_Instruments[i].VST_chunkData));
                                reader.ReadString();      //software_id
                                int progs = reader.ReadInt32();
                                for (int iprog = 0; iprog < progs; iprog++) {
                                    reader.ReadString(); //prog name
                                    reader.ReadString(); //CC list
                                    int params_count = reader.ReadInt32();
                                    for (int iparam = 0; iparam < params_count; iparam++) {
                                        reader.ReadString();
                                        reader.ReadSingle(); // params
                                    }
                                }
                                // Everything after the header is the FM8 preset.
                                byte[] Data = new byte[reader.BaseStream.Length - reader.BaseStream.Position];
                                reader.Read(Data, 0, Data.Length);
                                ksdSoundData = KSDManager.FM8Instrument.LoadFM8(new System.IO.MemoryStream(Data));
                                // Only this branch also scales the gain by the instrument's own
                                // volume, through SoundRenderInterface.dB2lin.
                                ksdSoundData.Gain *= SoundRenderInterface.dB2lin(m_Instruments[i].Volume);
                            }
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show(null, string.Format( "Unsupported instrument \"{0}\".", m_Instruments[i].VST_Identifier), "Loading Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand );
                            break;
                    }

                    if (ksdSoundData != null) {
                        // Positions are dense in load order: if only instruments 0 and 3 load, the
                        // map is 0→0 and 3→1, and events carry these positions.
                        m_InstrumentMap.Add(i, ksdDatas.Count);
                        ksdDatas.Add(ksdSoundData);                        
                        // Instruments come only from notes on active tracks, so this track has a
                        // channel chain built by LoadTrackInfo.
                        ksdSoundData.TrackIndex = m_Instruments[i].UsedByTracks.Min();
                    }
                }


            }


            foreach (KSDManager.FM8Instrument a in ksdDatas) {
                // Gain already holds the preset's master volume (set by LoadFM8); applies the
                // volume of the first device on the track.
                // Assumes the first device in the track's chain is its active track device
                // ("Channel"). If that device is missing or inactive, index 0 is some other
                // device, or there is none at all.
                EffectInfo soundChannelFX = TracksEffectChain[a.TrackIndex][0];
                a.Gain *= soundChannelFX.Parameters["Volume"];
            }

            System.IO.BinaryWriter writer = new BinaryWriter(new MemoryStream());
            // Each channel record carries the final gain, the owning track and the patch, in
            // ksdDatas order, which matches m_InstrumentMap.
            SoundRenderInterface.SerializeInstruments(ksdDatas.Select(a => new TinyFM8.ChannelData { Gain = a.Gain, TrackIndex = a.TrackIndex, patch = a.ToPatchData() }).ToList(), writer);

            byte[] instrumentData = new byte[writer.BaseStream.Length];
            // The stream must be rewound before reading, since writing left the position at the
            // end.
            writer.BaseStream.Position = 0;
            writer.BaseStream.Read(instrumentData, 0, instrumentData.Length);

            Code += "unsigned char InstData[] = {";
            // TrimEnd drops the trailing ", " from the last value.
            Code += ArrayToCPP(instrumentData).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";

            IntPtr[] instrumentHandles = new IntPtr[256];

            int count = 0;
            int NbSoundBlasterInstances = 9;
            // CreateInstruments fills the 256-slot array and returns how many instruments it
            // created.
            count = SoundRenderInterface.CreateInstruments(instrumentData, instrumentHandles);

            for (int i = 0; i < count; i++) {
                List<IntPtr> Handles = new List<IntPtr>();
                InstrumentsHandles.Add(Handles);

                Handles.Add(instrumentHandles[i]);
                // Besides the original, each instrument gets NbSoundBlasterInstances - 1
                // duplicates, so each list ends up with 9 handles.
                for (int j = 1; j < NbSoundBlasterInstances; j++) {
                    Handles.Add(SoundRenderInterface.DuplicateInstrument(instrumentHandles[i]));
                }
            }
        }
        #endregion

        #region Compressor
        /// <summary>
        /// Emits CompData and creates native compressors. Handles are given out in the same
        /// track-then-master order LoadTrackInfo used to build the list, so the nth CompressorFX
        /// receives the nth handle.
        /// </summary>
        private void LoadCompressors(List<CompressorData> compressors) {
            System.IO.MemoryStream memoryStream = new MemoryStream();
            System.IO.BinaryWriter writer = new BinaryWriter(memoryStream);

            SoundRenderInterface.SerializeCompressor(compressors, writer);

            byte[] data = new byte[writer.BaseStream.Length];
            writer.BaseStream.Position = 0;
            writer.BaseStream.Read(data, 0, data.Length);

            Code += "unsigned char CompData[] = {";
            Code += ArrayToCPP(data).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";

            IntPtr[] handles = new IntPtr[compressors.Count];
            // The whole stream buffer goes to the native side, not the copy that was trimmed to
            // length.
            SoundRenderInterface.CreateCompressors(memoryStream.GetBuffer(), handles);
            List<IntPtr> handleList = handles.ToList();

            foreach (List<EffectInfo> effList in TracksEffectChain) {
                foreach (EffectInfo eff in effList) {
                    if (eff.EffectName == "CompressorFX") {
                        eff.Handles = new IntPtr[] { handleList[0] };
                        handleList.RemoveAt(0);
                    }
                }
            }
        }
        #endregion        
        #region Reverb
        /// <summary>
        /// Like LoadCompressors, but the same data creates two handle sets, left and right, and
        /// each ReverbFX receives one of each.
        /// </summary>
        private void LoadReverbs(List<ReverbData> reverbs) {
            System.IO.MemoryStream memoryStream = new MemoryStream();
            System.IO.BinaryWriter writer = new BinaryWriter(memoryStream);

            SoundRenderInterface.SerializeReverb(reverbs, writer);

            byte[] data = new byte[writer.BaseStream.Length];
            writer.BaseStream.Position = 0;
            writer.BaseStream.Read(data, 0, data.Length);

            Code += "unsigned char ReverbData[] = {";
            Code += ArrayToCPP(data).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";
            
            IntPtr[] handlesL = new IntPtr[reverbs.Count];
            IntPtr[] handlesR = new IntPtr[reverbs.Count];
            SoundRenderInterface.CreateReverbs(memoryStream.GetBuffer(), handlesL);
            SoundRenderInterface.CreateReverbs(memoryStream.GetBuffer(), handlesR);

            List<IntPtr> lhandleList = handlesL.ToList();
            List<IntPtr> rhandleList = handlesR.ToList();

            foreach (List<EffectInfo> effList in TracksEffectChain) {
                foreach (EffectInfo eff in effList) {
                    if (eff.EffectName == "ReverbFX") {
                        eff.Handles = new IntPtr[] { lhandleList[0], rhandleList[0]};
                        lhandleList.RemoveAt(0);
                        rhandleList.RemoveAt(0);
                    }
                }
            }
        }
        #endregion


        private void LoadTrackInfo() {
            // One chain per sequencer track plus a final slot for the master track.
            TracksEffectChain = new List<EffectInfo>[ Song.Tracks.SequencerTrack.Length + 1];
            for (int j = 0; j < TracksEffectChain.Length; j++) {
                TracksEffectChain[j] = new List<EffectInfo>();
            }
            // The master chain is filled first, but later loops walk the array by index, so master
            // effects always come after all track effects.
            foreach (object obj in Song.Tracks.SequencerMasterTrack[0].FilterDevices.Devices.Items) {
                LoadTrackInfo_ProcessFX(obj, TracksEffectChain[TracksEffectChain.Length - 1]);
            }
            

            for (int j = 0; j < Song.Tracks.SequencerTrack.Length; j++) {
                SequencerTrack Track = Song.Tracks.SequencerTrack[j];
                // Inactive tracks keep an empty chain and get no case in the generated switch.
                if (Track.State != SequencerTrackState.Active) {
                    continue;
                }
                object[] items = Track.FilterDevices.Devices.Items;
                foreach (object item in items) {
                    LoadTrackInfo_ProcessFX(item, TracksEffectChain[j]);
                }
            }
            List<CompressorData> compressors = new List<CompressorData>();
            List<ReverbData> reverbs = new List<ReverbData>();
            // Parameter names here are the ones stored in each plugin's chunk by
            // LoadTrackInfo_ProcessFX.
            foreach (List<EffectInfo> effList in TracksEffectChain) {
                foreach(EffectInfo eff in effList){
                    if (eff.EffectName == "CompressorFX") {
                        CompressorData compData = new CompressorData();
                        compData.prmAttackTime.NormalizedValue = eff.Parameters["Attack"];
                        compData.prmReleaseTime.NormalizedValue = eff.Parameters["Release"];
                        compData.prmThreshold.NormalizedValue = eff.Parameters["Thshld"];
                        compData.prmMakeupGain.NormalizedValue = eff.Parameters["Gain"];
                        compData.prmRatio.NormalizedValue = eff.Parameters["Ratio"];
                        compressors.Add(compData);
                    }else if (eff.EffectName == "ReverbFX") {
                        ReverbData reverbData = new ReverbData();
                        reverbData.prmInputDiffuse1.NormalizedValue = eff.Parameters["Difuse1"];
                        reverbData.prmInputDiffuse2.NormalizedValue = eff.Parameters["Difuse2"];
                        reverbData.prmBandLimiter.NormalizedValue = eff.Parameters["BandLmt"];
                        reverbData.prmTime.NormalizedValue = eff.Parameters["Time"];
                        reverbData.prmDamping.NormalizedValue = eff.Parameters["Damping"];
                        reverbData.prmOutGain.NormalizedValue = eff.Parameters["OutGain"];
                        reverbs.Add(reverbData);
                    }
                }
            }
            
            // Compressors come before reverbs, so CompData precedes ReverbData in Code.
            LoadCompressors(compressors);
            LoadReverbs(reverbs);

        }
        /// <summary>
        /// Adds one EffectInfo per active device. Track devices become a "Channel" entry with their
        /// volume and panning values. Plugins are named by their identifier and carry the named
        /// float parameters decoded from their chunk. Inactive devices and other kinds of device
        /// add nothing.
        /// </summary>
        private void LoadTrackInfo_ProcessFX(object item, List<EffectInfo> effectsList) {
            if (item is SequencerTrackDevice) {
                SequencerTrackDevice SeqTrack = item as SequencerTrackDevice;
                if (!SeqTrack.IsActive) {
                    return;
                }
                EffectInfo soundChannelFX = new EffectInfo();
                effectsList.Add(soundChannelFX);

                soundChannelFX.EffectName = "Channel";
                soundChannelFX.Parameters.Add("Volume", SeqTrack.Volume.Value);
                soundChannelFX.Parameters.Add("Panning", SeqTrack.Panning.Value);
                soundChannelFX.Parameters.Add("PostVolume", SeqTrack.PostVolume.Value);
                soundChannelFX.Parameters.Add("PostPanning", SeqTrack.PostPanning.Value);
            }
            if (item is AudioPluginDevice) {
                AudioPluginDevice plugin = item as AudioPluginDevice;
                if (!plugin.IsActive) {
                    return;
                }
                EffectInfo soundChannelFX = new EffectInfo();
                effectsList.Add(soundChannelFX);

                soundChannelFX.EffectName = plugin.PluginIdentifier;
                string Data = plugin.ParameterChunk;
                int mod = Data.Length % 4;
                if (mod > 0)
                    Data += new string('=', 4 - mod);
                byte[] chunkData = Convert.FromBase64String(Data);

                System.IO.BinaryReader reader = new BinaryReader(new System.IO.MemoryStream(chunkData));
                // The four header fields are read only to move past them to the parameter count.
                reader.ReadString();        //sybParamsName
                reader.ReadInt32();         //ProgramId
                reader.ReadString();        //ProgramName
                reader.ReadString();        //Chunk

                int count = reader.ReadInt32();  //Num params
                for (int iparam = 0; iparam < count; iparam++) {
                    string name = reader.ReadString();
                    float  value = reader.ReadSingle();
                    soundChannelFX.Parameters.Add(name, value);
                }
            }
        }

        /// <summary>
        /// Resets Code, then builds track info before instruments, and instruments before the note
        /// pass. The note pass depends on m_InstrumentMap, and LoadInstruments depends on
        /// TracksEffectChain.
        /// </summary>
        public void ConvertToInternal() {
            Code = "";
            // Assumes the master track's first device is its master device and takes its post
            // volume.
            MasterVolume = ((SequencerMasterTrackDevice)Song.Tracks.SequencerMasterTrack[ 0 ].FilterDevices.Devices.Items[ 0 ]).PostVolume.Value;
            LoadTrackInfo();
			LoadInstruments();

            Log.WriteLine("Convert patterns");
            Iterate( new SongIteratorEvent {
                OnEndSong = () => {
                    Log.WriteLine( "\t-- EndSong --" );
                },
                OnBeginPattern = () => {
                    Log.WriteLine( "\tConvert Pattern {0}", PatternIndex );
                },
                OnNote = () => {
                    if (Song.Tracks.SequencerTrack[TrackIndex].NoteColumnStates[0] != NoteColumnState.On) {
                        return;
                    }
                    if (Song.Tracks.SequencerTrack[TrackIndex].State != SequencerTrackState.Active) {
                        return;
                    }

                    NoteInfo ni = null;
                    // Builds one key per track and column: track 3, column 2 gives 302. Keys stay
                    // distinct while column indices are below 100.
                    int Index = TrackIndex * 100 + ColumnIndex;
                    if (m_LastPlayedNote.ContainsKey(Index)) {
                        ni = m_LastPlayedNote[Index];
                    }
                    int  InstIndex = -1;
                        

                    // A cell without an instrument reuses the instrument of the note still held on
                    // this column; with neither, the cell is skipped.
                    if (ni != null) {
                        InstIndex = ni.InstIndex;
                    }
                    if ( NoteColumn.Instrument != null) {
                        InstIndex = Convert.ToInt32( NoteColumn.Instrument, 16 );
                    }

                    if (InstIndex == -1) {
                        return; 
                    }

                    // Volume is hex when present ("40" gives 64) and defaults to 128.
                    int Volume = 128;
                    if ( NoteColumn.Volume != null) {
                        Volume = Convert.ToInt32( NoteColumn.Volume, 16 );
                    }

                    int noteID = -1;

                    if ( NoteColumn.Note != null) {
                        noteID = NoteHelper.ConvertToNumber( NoteColumn.Note );
                    }

                    if ( ni != null ) {
                        // Any new note or an OFF releases the held note with a velocity 0 event.
                        // The held note's instrument always has a map entry, because it was only
                        // stored after the map check below.
                        if ( NoteColumn.Note == "OFF"  || noteID >=0) {
                            AddEvent(LineIndexInSong, m_InstrumentMap[ni.InstIndex], ni.Note, 0);
                            m_LastPlayedNote.Remove(Index);
                            ni = null;
                        }
                    }

                    // An instrument that did not load, for example an unsupported plugin, has no
                    // m_InstrumentMap entry, so its notes are left out.
                    if (noteID >= 0 && m_InstrumentMap.ContainsKey(InstIndex)) {
                        noteID -= m_Instruments[InstIndex].shiftBaseNote;
                        ni = new NoteInfo(InstIndex, noteID, Volume);
                        m_LastPlayedNote.Add(Index, ni);
                        AddEvent(LineIndexInSong, m_InstrumentMap[InstIndex], noteID, Volume);
                    }
                }
            });

            // OrderBy is a stable sort, so on the same line a release added before a new note
            // stays ahead of it.
            SongEvents = SongEvents.OrderBy(t => t[0]).ToList();

            int count = 0;
            ushort[] Time = new ushort[SongEvents.Count];
            byte[] Inst = new byte[SongEvents.Count];
            byte[] Note = new byte[SongEvents.Count];
            byte[] Velo = new byte[SongEvents.Count];
            foreach (int[] array in SongEvents) {
                // The narrowing casts keep only the low 16 or 8 bits of each value.
                Time[count] = (ushort)array[0];
                Inst[count] = (byte)array[1];
                Note[count] = (byte)array[2];
                Velo[count] = (byte)array[3];
                count++;
            }


            // Gives lines per minute, not beats: 4 lines per beat at 120 BPM gives 480.
            // SamplesPerLine is then 44100 * 60 / 480 = 5512 after integer division.
            int Bpm = Tempo.Lpb * (int)Tempo.Bpm;
            int SamplesPerLine = 44100 * 60 / Bpm;
            Code += "#define SAMPLES_PER_LINE (" + SamplesPerLine + ")\n\n";
            Code += "#define SONG_EVENTS      (" + Time.Length + ")\n\n";
            
            Code += "unsigned short songEvent_Time[] = {" + ArrayToCPP(Time).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";
            Code += "unsigned char songEvent_Inst[] = {" + ArrayToCPP(Inst).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";
            Code += "unsigned char songEvent_Note[] = {" + ArrayToCPP(Note).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";
            Code += "unsigned char songEvent_Velocity[] = {" + ArrayToCPP(Velo).TrimEnd(new char[] { ',', ' ' }) + "}; \r\n\r\n";

            int reverbIndex = 0;
            int compressorIndex = 0;

            int masterIndex = TracksEffectChain.Length - 1;

            // Every macro line is padded to 100 characters and ends with a backslash, so the C
            // preprocessor reads the whole switch as one macro.
            Code += "#define TRACKS_FX_PROCESS".PadRight(100) + @"\" + "\r\n" ;
            Code += "    switch (iTrack)".PadRight(100) + @"\" + "\r\n";
            Code += "    {".PadRight(100) + @"\" + "\r\n";

            for (int i = 0; i < masterIndex ; ++i) {
                // Tracks whose chain holds only Channel entries get no case. They contain no
                // compressor or reverb, so skipping them leaves the running indices aligned.
                if (TracksEffectChain[i].Where(t => t.EffectName != "Channel").Count() == 0) {
                    continue;
                }
                Code += string.Format("        case {0}:", i) .PadRight(100) + @"\" + "\r\n";

                foreach (EffectInfo eff in TracksEffectChain[i]) {
                    switch (eff.EffectName) {
                        case "CompressorFX":
                            // Both indices walk the tracks and then the master in the same
                            // order LoadTrackInfo used to build the compressor and reverb lists,
                            // so index n in the C code matches the nth serialized effect.
                            // Reordering either loop breaks that match.
                            Code += string.Format("            m_Compressors[{0}]->Render(LineWorkBuf, SAMPLES_PER_LINE);", compressorIndex++) .PadRight(100) + @"\" + "\r\n";
                            break;
                        case "ReverbFX":
                            Code += string.Format("            FM8_ReverbRender(m_LReverbs[{0}], m_RReverbs[{0}], LineWorkBuf, SAMPLES_PER_LINE);", reverbIndex++) .PadRight(100) + @"\" + "\r\n";
                            break;
                    }
                }
                Code += "            break;".PadRight(100) + @"\" + "\r\n";
            }

            Code += "    }\r\n\r\n";

            int currEffID = 0;
            // Counts the master's non-Channel entries. With none, the macro is defined empty with
            // no continuation backslash.
            int nEffects = TracksEffectChain[masterIndex].Where(t => t.EffectName != "Channel").Count();
            if (nEffects == 0) {
                Code += "#define MASTER_FX_PROCESS";
            } else {
                Code += "#define MASTER_FX_PROCESS".PadRight(100) + @"\" + "\r\n";
            }

            foreach(EffectInfo eff in TracksEffectChain[masterIndex]){
                
                string line = "";
                switch (eff.EffectName) {
                    case "CompressorFX":
                        line = string.Format("    m_Compressors[{0}]->Render(LineSumBuf, SAMPLES_PER_LINE);", compressorIndex++);
                        break;
                    case "ReverbFX":
                        line = string.Format("    FM8_ReverbRender(m_LReverbs[{0}], m_RReverbs[{0}], LineSumBuf, SAMPLES_PER_LINE);", reverbIndex++);
                        break;
                    default:
                        break;
                }
                if (line != "") {
                    // The line whose count reaches nEffects is written without a backslash, which
                    // closes the macro.
                    if (++currEffID == nEffects) {
                        Code += line;
                    } else {
                        Code += line.PadRight(100) + @"\" + "\r\n";
                    }
                }
            }
            
            Code += "\r\n\r\n";


        }
    }
}
