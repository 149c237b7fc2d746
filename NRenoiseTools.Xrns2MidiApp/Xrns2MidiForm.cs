using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace NRenoiseTools.Xrns2MidiApp
{
    public partial class Xrns2MidiForm : Form
    {
        private int m_DragStartPos = 0;
        private bool m_WhilePosDrag = false;
        private List<Label> m_TrackLabels = new List<Label>();
        private string m_RenoiseFilename;
        private string m_DefaultCaption;
        private SoundRenderer sr;
        private RenoiseMidiSong midiSong;
        private bool m_bAutoStartPending = false;
        private bool m_bPlaying = false;

        /// <summary>
        /// True if a buffering process is pending. Means that the song data is being changed
        /// actually, and buffering had not finished yet -> otherwise that action is useless
        /// </summary>
        private bool m_bPendingBuffering = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public Xrns2MidiForm()
        {
            InitializeComponent();
            // Keeps the designer caption so each load replaces the file name instead of appending
            // to the previous one.
            m_DefaultCaption = this.Text;
            // Manually update some UI elements
            timerUpdateUI_Tick(null, null);
        }

        /// <summary>
        /// Build the synthesizer waveforms
        /// </summary>
        private void Xrns2MidiForm_Load(object sender, EventArgs e)
        {
            // Waveforms are built once, before any renderer session can exist.
            SoundRenderInterface.BuildWaveforms();
        }


        /// <summary>
        /// Stops playing, destroy renderer session.
        /// Resets some skipped commands booleans
        /// </summary>
        private void StopPlaying()
        {
            if(sr != null)
            {
                // Setting sr to null makes the execute timer return early instead of reading a
                // closed renderer.
                sr.Close();
                sr = null;
            }

            // Disabling the timer stops stale ticks from acting on flags that are reset below.
            timerExecute.Enabled = false;
            m_bPlaying = false;
            m_bPendingBuffering = false;
            m_bAutoStartPending = false;
        }

        /// <summary>
        /// Load some Xrns song
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialogXrns.ShowDialog() != DialogResult.OK)
                return;

            m_RenoiseFilename = openFileDialogXrns.FileName;
            this.Text = m_DefaultCaption + "[" + m_RenoiseFilename + "]";

            // And reload it
            btnReload_Click(null, null);
        }

        /// <summary>
        /// Build one note label per track of the loaded song
        /// </summary>
        private void BuildTrackList()
        {
            layoutTracks.Controls.Clear();
            layoutTracks.ColumnStyles.Clear();
            m_TrackLabels.Clear();

            // The column count is the highest track index plus one, so labels can be indexed
            // directly by track index. An empty handle list or an empty handle sequence throws,
            // and the reload handler reports it.
            int nMaxTrackID = (from t in midiSong.InstrumentsHandles
                               select SoundRenderInterface.GetTrackIndex(t.First())).Max() + 1;

            layoutTracks.ColumnCount = nMaxTrackID;
            for(int nTrack = 0; nTrack < nMaxTrackID; ++nTrack)
            {
                Label l = new Label();
                l.Dock = DockStyle.Fill;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Text = "---";
                // Tag holds the line of the last note shown. It starts at zero.
                l.Tag = 0;
                m_TrackLabels.Add(l);

                layoutTracks.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                layoutTracks.Controls.Add(l, nTrack, 0);
            }
        }

        /// <summary>
        /// Reload the xrns song that is already loaded. Useful to refresh random automation lanes
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                // Stop playing and destroy renderer session
                StopPlaying();

                // Reload source song
                RenoiseSong song = new RenoiseSong();
                song.Load(m_RenoiseFilename);

                // Convert to internal data
                midiSong = new RenoiseMidiSong(song);
                midiSong.ConvertToInternal();

                // Ensure events are sorted in time order
                midiSong.SongEvents = (from t in midiSong.SongEvents orderby t[0] select t).ToList();

                // Set tracker total size
                trackTime.Maximum = midiSong.SongEvents.Last()[0];

                // This must run after conversion because it reads the converted instrument
                // handles.
                BuildTrackList();

                StartBuffering();
            }
            catch (Exception ex)
            {
                // A song whose loading failed is no converted song: Play and Export stay disabled.
                midiSong = null;
                MessageBox.Show(this, "Error while loading song: " + ex.Message + "\r\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Create a renderer session starting at the current position
        /// </summary>
        private void StartBuffering()
        {
            // Start renderer monitoring
            timerExecute.Enabled = true;

            // Create renderer session
            int nLineRate = midiSong.Tempo.Lpb * (int)midiSong.Tempo.Bpm;
            
            sr = new SoundRenderer();
            // Integer division truncates. For example, Lpb 4 and Bpm 120 give a line rate of 480,
            // so 44100 * 60 / 480 = 5512 samples per line. A zero Lpb or Bpm throws here, and the
            // cast drops any fractional Bpm.
            sr.m_SamplesPerLine = SoundRenderer.SampleRate * 60 / nLineRate;
            sr.m_Instruments = midiSong.InstrumentsHandles;
            sr.m_TrackEffects = midiSong.TracksEffectChain;

            sr.m_songEvents = midiSong.SongEvents;
            sr.m_QueuePos_Line = trackTime.Value;
            // Queue and play positions both start at the slider line, so rendering and playback
            // begin where the user left the slider.
            sr.m_QueuePos_Samples = sr.m_QueuePos_Line * sr.m_SamplesPerLine;
            sr.m_PlayPos_Line = trackTime.Value;
            sr.m_PlayPos_Samples = sr.m_PlayPos_Line * sr.m_SamplesPerLine;
            // This event can arrive on the renderer's thread, so the handler marshals the work to
            // the UI thread.
            sr.OnNoteCommandSent += this.Threaded_NoteCommand;

            // Open wave test output if filename provided
            try
            {
                if (!string.IsNullOrEmpty(textWavefilename.Text))
                    sr.m_waveWriter = new WaveWriter(textWavefilename.Text);
            }
            catch
            {
                // A wave file that fails to open only shows a warning. The preview still starts,
                // without recording.
                MessageBox.Show(null, "Fail to open " + textWavefilename.Text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            m_bPendingBuffering = true;
            // The pending flag is set before Setup so the first timer tick already sees the
            // buffering state.
            sr.Setup(this);
        }

        private void Threaded_NoteCommand(int Index)
        {
            // The session that sends the event. A reload or a seek can replace it before the queued
            // call runs; Index then belongs to the old session's song and is dropped.
            SoundRenderer session = sr;
            // Scroll the line - this has to be done in UI thread
            BeginInvoke( new MethodInvoker(() =>
            {
                if (session != sr)
                    return;
                // Get track index for this command and hightlight it
                int nTrack = SoundRenderInterface.GetTrackIndex(midiSong.InstrumentsHandles[midiSong.SongEvents[Index][1]].First());
                string note = "";
                // A zero in element 3 is shown as a note off. Otherwise element 2 is formatted as
                // a note name.
                if (midiSong.SongEvents[Index][3] == 0)
                {
                    note = "OFF";
                }
                else
                {
                    note = NoteHelper.ConvertToString(midiSong.SongEvents[Index][2]);
                }

                m_TrackLabels[nTrack].Text = note;
                m_TrackLabels[nTrack].ForeColor = System.Drawing.Color.White;
                m_TrackLabels[nTrack].BackColor = System.Drawing.Color.DarkRed;
                // Stores the line of the last note so the timer can clear the highlight once
                // playback has moved more than one line past it.
                m_TrackLabels[nTrack].Tag = sr.m_PlayPos_Line;
            }));
        }

        /// <summary>
        /// Update renderer stats: buffering state and current position
        /// </summary>
        private void timerExecute_Tick(object sender, EventArgs e)
        {
            // Break if no renderer created
            if (sr == null)
                return;

            // If the state is hight enough, go buffering for performing playing command
            if (sr.m_BufferingState > 90 && m_bPendingBuffering && m_bAutoStartPending)
                PlayPauseCommand();

            // If state is low, emit a warning and pause song, buffer, restart autmatically when ready
            if (sr.m_BufferingState < 10 && m_bPlaying)
            {
                // Setting both flags before the toggle pauses playback. Later ticks resume it once
                // buffering passes 90, and the gap between 10 and 90 keeps it from flipping every
                // tick.
                m_bAutoStartPending = true;
                m_bPendingBuffering = true;
                PlayPauseCommand();
            }

            // Fetch some renderering data
            progressBuffering.Value = (int)sr.m_BufferingState;

            // Update player position only if not on drag
            if (!m_WhilePosDrag && sr.m_PlayPos_Line != -1)
                trackTime.Value = Math.Min(sr.m_PlayPos_Line, trackTime.Maximum);

            // Un-highlight notes
            foreach (var lbl in m_TrackLabels)
            {
                // The cast unboxes Tag, so Tag must always hold an int, as set when the labels are
                // built and when a note arrives.
                if (sr.m_PlayPos_Line - (int)lbl.Tag > 1)
                {
                    lbl.ForeColor = ForeColor;
                    lbl.BackColor = BackColor;
                }
            }
        }

        /// <summary>
        /// Playing process if active is auto-killed
        /// </summary>
        private void Xrns2MidiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopPlaying();
        }

        /// <summary>
        /// Used to respond to player commands, as well as response to regeneration requests
        /// </summary>
        private void PlayPauseCommand()
        {
            // Switch playmode
            m_bPlaying = !m_bPlaying;

            // Play or pause the renderer
            if (m_bPlaying)
            {
                // Clearing both flags stops the timer from issuing another auto-start.
                sr.Play();
                m_bAutoStartPending = false;
                m_bPendingBuffering = false;
            }
            else
            {
                sr.Pause();
            }

            // Update buttons
            timerUpdateUI_Tick(null, null);
        }

        /// <summary>
        /// Set buttons state according to song data and player
        /// </summary>
        private void timerUpdateUI_Tick(object sender, EventArgs e)
        {
            btnExport.Enabled = midiSong != null;
            btnPlay.Enabled = midiSong != null;
            btnPlay.Text = m_bPlaying ? "Pause" : "Play";
            btnReload.Enabled = !string.IsNullOrEmpty(m_RenoiseFilename);
        }

        /// <summary>
        /// Play or pause the song - Handled by renderer thread
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            // Act
            PlayPauseCommand();

            // Destroy wave stream when stopping
            if (!m_bPlaying && sr.m_waveWriter != null)
            {
                // The writer is disposed on pause, so resuming plays without recording until the
                // renderer is rebuilt.
                sr.m_waveWriter.Dispose();
                sr.m_waveWriter = null;
            }
        }



        /// <summary>
        /// Start dragging the play position
        /// </summary>
        private void trackTime_MouseDown(object sender, MouseEventArgs e)
        {
            // While this flag is set, the timer does not overwrite the slider the user is
            // dragging.
            m_WhilePosDrag = true;

            // Save drag start position
            m_DragStartPos = trackTime.Value;

            Debug.WriteLine("MouseDown");
        }

        /// <summary>
        /// End dragging the play position
        /// </summary>
        private void trackTime_MouseUp(object sender, MouseEventArgs e)
        {
            // Compare drag start and end. Restart playing from point if needed, once a song is loaded
            if (m_DragStartPos != trackTime.Value && midiSong != null)
            {
                // The renderer positions are set only when buffering starts, so a moved slider
                // needs a new session. A song that was playing resumes through the timer's
                // auto-start once buffered; a paused one stays paused.
                bool bWasPlaying = m_bPlaying;
                StopPlaying();
                StartBuffering();
                m_bAutoStartPending = bWasPlaying;
            }

            m_WhilePosDrag = false;

            Debug.WriteLine("MouseUp");
        }

        /// <summary>
        /// Save converted song data as a header file
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialogData.ShowDialog() != DialogResult.OK)
                return;

            // The export button is enabled only when a converted song exists.
            System.IO.File.WriteAllText(saveFileDialogData.FileName, midiSong.Code);
        }

        private void btnWaveSave_Click(object sender, EventArgs e)
        {
            if (saveFileWave.ShowDialog() == DialogResult.OK)
                textWavefilename.Text = saveFileWave.FileName;
        }
    }
}
