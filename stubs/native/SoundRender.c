/*
 * Stand-in for the native synth renderer SoundRender.dll, which is not part of the project and is
 * not rebuilt. It keeps every entry point that SoundRenderInterface declares and computes from what
 * it is given: it reads the blocks that the Serialize* methods write (count byte, headers
 * interleaved byte by byte, then the tables). A voice is a small FM voice: its oscillators play the
 * built waveforms at the note's pitch times their ratio, modulated through the matrix, each shaped
 * by its envelope and summed by output volume, then scaled by the instrument's gain and the
 * velocity. Buffers are interleaved stereo floats at 44100 Hz, sizes in sample frames.
 */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define SAMPLE_RATE 44100.0f
#define HEADER_SIZE 250
#define WAVE_LEN 65536
#define WAVE_COUNT 8
#define TWO_PI 6.28318530718f

typedef struct {
    float gain;
    int track;
    int polyphony;
    int noise_amp, z_cutoff;
    int transp;
    uint8_t matrix[8][8];
    uint8_t waveform[6];
    uint8_t velocity[8];
    uint8_t outvol[8];
    uint8_t active[8];
    int env_count[9];
    int sus_start[9], sus_end[9];
    float *env_level[9], *env_slope[9], *env_time[9];
    float ratio[6], offset[6];
} Instrument;

typedef struct {
    Instrument *inst;
    int note;
    float velocity;
    int gate;
    double env_time;     /* where the envelopes stand; held at the sustain point while the key is down */
    float phase[6];
    float out[8];
    float lowpass;
    uint32_t noise;
} Voice;

typedef struct {
    float attack, release, threshold, makeup, ratio;
    float level;
} Compressor;

#define REVERB_DELAY 4096
typedef struct {
    float diffuse1, diffuse2, bandlimit, feedback, damping, gain;
    float band_state, damp_state;
    float ap1[256], ap2[256], delay[REVERB_DELAY];
    int ap1_pos, ap2_pos, delay_pos, delay_len;
} Reverb;

static float waveforms[WAVE_COUNT][WAVE_LEN];
static int waveforms_built;

void BuildWaveforms(void)
{
    for (int i = 0; i < WAVE_LEN; i++) {
        float x = (float)i / WAVE_LEN;
        float s = sinf(TWO_PI * x);
        waveforms[0][i] = s;                                           /* sine */
        waveforms[1][i] = x < 0.25f ? 4 * x : x < 0.75f ? 2 - 4 * x : 4 * x - 4; /* triangle */
        waveforms[2][i] = 2 * x - 1;                                   /* saw */
        waveforms[3][i] = x < 0.5f ? 1.0f : -1.0f;                     /* square */
        waveforms[4][i] = s > 0 ? s : 0;                               /* half sine */
        waveforms[5][i] = fabsf(s);                                    /* rectified sine */
        waveforms[6][i] = 0.6f * s + 0.4f * sinf(2 * TWO_PI * x);      /* sine with its octave */
        waveforms[7][i] = x < 0.25f ? 1.0f : -1.0f;                    /* pulse */
    }
    waveforms_built = 1;
}

void GetWaveform(int index, float *data)
{
    if (!waveforms_built)
        BuildWaveforms();
    if (index < 0 || index >= WAVE_COUNT)
        index = 0;
    memcpy(data, waveforms[index], sizeof(float) * WAVE_LEN);
}

static float read_float(const uint8_t *p)
{
    float f;
    memcpy(&f, p, 4);
    return f;
}

static float *read_floats(const uint8_t **p, int count)
{
    float *r = calloc(count > 0 ? count : 1, sizeof(float));
    for (int i = 0; i < count; i++, *p += 4)
        r[i] = read_float(*p);
    return r;
}

static Voice *new_voice(Instrument *inst)
{
    Voice *v = calloc(1, sizeof(Voice));
    v->inst = inst;
    v->note = -1;
    v->velocity = 1.0f;
    v->noise = 22222;
    return v;
}

int CreateInstruments(const uint8_t *block, void **handles)
{
    int n = block[0];
    const uint8_t *tables = block + 1 + n * HEADER_SIZE;
    Instrument **insts = calloc(n > 0 ? n : 1, sizeof(Instrument *));

    for (int i = 0; i < n; i++) {
        uint8_t h[HEADER_SIZE];
        for (int k = 0; k < HEADER_SIZE; k++)
            h[k] = block[1 + k * n + i];
        Instrument *in = insts[i] = calloc(1, sizeof(Instrument));
        in->gain = read_float(h);
        in->track = (int8_t)h[4];
        in->polyphony = h[5];
        in->noise_amp = h[11];
        in->z_cutoff = h[14];
        in->transp = (int8_t)h[23];
        memcpy(in->matrix, h + 24, 64);
        memcpy(in->waveform, h + 88, 6);
        memcpy(in->velocity, h + 97, 8);
        memcpy(in->outvol, h + 115, 8);
        for (int op = 0; op < 9; op++) {
            in->env_count[op] = (int8_t)h[151 + op] > 0 ? h[151 + op] : 0;
            in->sus_start[op] = h[160 + op];
            in->sus_end[op] = h[169 + op];
        }
        for (int op = 0; op < 6; op++) {
            in->ratio[op] = read_float(h + 178 + op * 4);
            in->offset[op] = read_float(h + 214 + op * 4);
        }
    }
    /* Tables 1-3 (key scaling: note and level bytes, slope floats) are stepped over. */
    int ksc_bytes = 0;
    for (int i = 0; i < n; i++)
        for (int op = 0; op < 8; op++) {
            int8_t len = (int8_t)block[1 + (142 + op) * n + i];
            ksc_bytes += len > 0 ? len : 0;
        }
    tables += ksc_bytes * 6;
    for (int i = 0; i < n; i++)
        for (int op = 0; op < 9; op++)
            insts[i]->env_level[op] = read_floats(&tables, insts[i]->env_count[op]);
    for (int i = 0; i < n; i++)
        for (int op = 0; op < 9; op++)
            insts[i]->env_slope[op] = read_floats(&tables, insts[i]->env_count[op]);
    for (int i = 0; i < n; i++)
        for (int op = 0; op < 9; op++)
            insts[i]->env_time[op] = read_floats(&tables, insts[i]->env_count[op]);

    for (int i = 0; i < n; i++) {
        /* An operator with no envelope points was zeroed as inactive by the serializer. */
        for (int op = 0; op < 8; op++)
            insts[i]->active[op] = insts[i]->env_count[op] > 0;
        handles[i] = new_voice(insts[i]);
    }
    free(insts);
    return n;
}

void *DuplicateInstrument(void *handle)
{
    return new_voice(((Voice *)handle)->inst);
}

int GetTrackIndex(void *handle) { return ((Voice *)handle)->inst->track; }
int GetNote(void *handle) { return ((Voice *)handle)->note; }
int GetVoices(void *handle) { return ((Voice *)handle)->inst->polyphony; }
void SetVelocity(void *handle, float velocity) { ((Voice *)handle)->velocity = velocity; }

void PlayNote(void *handle, int note, int voiceIndex)
{
    Voice *v = handle;
    (void)voiceIndex;
    v->note = note;
    v->gate = 1;
    v->env_time = 0;
    memset(v->phase, 0, sizeof(v->phase));
    memset(v->out, 0, sizeof(v->out));
}

void OffNote(void *handle) { ((Voice *)handle)->gate = 0; }

/* Point j of an envelope lies at the sum of the times up to and including j, at level j; the curve
   starts from 0 at time 0 and stays at the last level after the last point. */
static float envelope_at(const Instrument *in, int op, double t)
{
    int count = in->env_count[op];
    if (count == 0)
        return 0;
    double start = 0, from = 0;
    for (int j = 0; j < count; j++) {
        double end = start + in->env_time[op][j];
        if (t < end)
            return (float)(from + (in->env_level[op][j] - from) * (t - start) / (end - start));
        start = end;
        from = in->env_level[op][j];
    }
    return (float)from;
}

static double envelope_point_time(const Instrument *in, int op, int point)
{
    double t = 0;
    for (int j = 0; j <= point && j < in->env_count[op]; j++)
        t += in->env_time[op][j];
    return t;
}

/* The sustain point is the loop end, or the loop start where no end is given; -1 where none. */
static int sustain_point(const Instrument *in, int op)
{
    if (in->sus_end[op] < in->env_count[op])
        return in->sus_end[op];
    return in->sus_start[op] < in->env_count[op] ? in->sus_start[op] : -1;
}

void RenderEnvelope(void *voice, int op, float startX, float endX, int points, float *result)
{
    const Instrument *in = ((Voice *)voice)->inst;
    for (int k = 0; k < points; k++)
        result[k] = op >= 0 && op < 9 ? envelope_at(in, op, startX + (endX - startX) * k / points) : 0;
}

void SynthRender(void *handle, float *buffer, int frames)
{
    Voice *v = handle;
    Instrument *in = v->inst;
    if (v->note < 0)
        return;
    if (!waveforms_built)
        BuildWaveforms();

    double hold = -1, end = 0;
    for (int op = 0; op < 8; op++) {
        if (!in->active[op])
            continue;
        double e = envelope_point_time(in, op, in->env_count[op] - 1);
        if (e > end)
            end = e;
        int s = sustain_point(in, op);
        if (s >= 0 && (hold < 0 || envelope_point_time(in, op, s) > hold))
            hold = envelope_point_time(in, op, s);
    }
    float freq = 440.0f * powf(2.0f, (v->note + in->transp - 69) / 12.0f);
    float dt = 1.0f / SAMPLE_RATE;

    for (int f = 0; f < frames; f++) {
        if (v->env_time >= end) {
            v->note = -1;
            return;
        }
        float out[8] = {0}, mix = 0;
        for (int op = 0; op < 6; op++) {
            if (!in->active[op])
                continue;
            float mod = 0;
            for (int k = 0; k < 8; k++)
                mod += in->matrix[k][op] / 100.0f * v->out[k];
            float phase = v->phase[op] + mod;
            phase -= floorf(phase);
            float sens = in->velocity[op] / 100.0f;
            out[op] = waveforms[in->waveform[op] % WAVE_COUNT][(int)(phase * WAVE_LEN) % WAVE_LEN]
                * envelope_at(in, op, v->env_time) * (1 - sens * (1 - v->velocity));
            v->phase[op] += (freq * in->ratio[op] + in->offset[op]) * dt;
            v->phase[op] -= floorf(v->phase[op]);
        }
        if (in->active[6]) {
            v->noise = v->noise * 1664525u + 1013904223u;
            out[6] = ((v->noise >> 9) / 4194304.0f - 1) * in->noise_amp / 100.0f * envelope_at(in, 6, v->env_time);
        }
        for (int op = 0; op < 7; op++)
            mix += out[op] * in->outvol[op] / 100.0f;
        if (in->active[7]) {
            float a = in->z_cutoff / 100.0f;
            v->lowpass += (a < 0.01f ? 0.01f : a) * (mix - v->lowpass);
            mix = v->lowpass * envelope_at(in, 7, v->env_time) * in->outvol[7] / 100.0f;
        }
        memcpy(v->out, out, sizeof(out));
        mix *= in->gain * v->velocity;
        buffer[2 * f] += mix;
        buffer[2 * f + 1] += mix;

        if (!(v->gate && hold >= 0 && v->env_time + dt > hold))
            v->env_time += dt;
    }
}

int CreateCompressors(const uint8_t *block, void **handles)
{
    int n = block[0];
    for (int i = 0; i < n; i++) {
        Compressor *c = calloc(1, sizeof(Compressor));
        float attack_ms = (int8_t)block[1 + i] / 10.0f, release_ms = (int8_t)block[1 + n + i];
        c->attack = expf(-1.0f / (SAMPLE_RATE * (attack_ms > 0.01f ? attack_ms : 0.01f) / 1000));
        c->release = expf(-1.0f / (SAMPLE_RATE * (release_ms > 1 ? release_ms : 1) / 1000));
        c->threshold = (int8_t)block[1 + 2 * n + i];
        c->makeup = powf(10, (int8_t)block[1 + 3 * n + i] / 20.0f);
        c->ratio = 1 + (int8_t)block[1 + 4 * n + i] * 15 / 100.0f;
        handles[i] = c;
    }
    return n;
}

void CompressorRender(void *handle, float *buffer, int frames)
{
    Compressor *c = handle;
    for (int f = 0; f < frames; f++) {
        float peak = fmaxf(fabsf(buffer[2 * f]), fabsf(buffer[2 * f + 1]));
        float coef = peak > c->level ? c->attack : c->release;
        c->level = coef * c->level + (1 - coef) * peak;
        float over = c->level > 0 ? 20 * log10f(c->level) - c->threshold : 0;
        float gain = c->makeup * (over > 0 ? powf(10, -over * (1 - 1 / c->ratio) / 20) : 1);
        buffer[2 * f] *= gain;
        buffer[2 * f + 1] *= gain;
    }
}

int CreateReverbs(const uint8_t *block, void **handles)
{
    static int created;
    int n = block[0];
    for (int i = 0; i < n; i++) {
        Reverb *r = calloc(1, sizeof(Reverb));
        r->diffuse1 = (int8_t)block[1 + i] / 100.0f;
        r->diffuse2 = (int8_t)block[1 + n + i] / 100.0f;
        r->bandlimit = (int8_t)block[1 + 2 * n + i] / 100.0f;
        r->feedback = (int8_t)block[1 + 3 * n + i] / 100.0f * 0.95f;
        r->damping = (int8_t)block[1 + 4 * n + i] / 100.0f;
        r->gain = powf(10, (int8_t)block[1 + 5 * n + i] / 20.0f);
        /* Left and right reverbs made from the same data get different lengths. */
        r->delay_len = 3001 + (created++ % 2) * 277;
        handles[i] = r;
    }
    return n;
}

static float allpass(float *line, int *pos, int len, float g, float x)
{
    float delayed = line[*pos];
    float y = -g * x + delayed;
    line[*pos] = x + g * y;
    *pos = (*pos + 1) % len;
    return y;
}

static float reverb_sample(Reverb *r, float x)
{
    r->band_state += r->bandlimit * (x - r->band_state);
    float d = allpass(r->ap1, &r->ap1_pos, 142, r->diffuse1, r->band_state);
    d = allpass(r->ap2, &r->ap2_pos, 107, r->diffuse2, d);
    float wet = r->delay[r->delay_pos];
    r->damp_state = wet + r->damping * (r->damp_state - wet);
    r->delay[r->delay_pos] = d + r->feedback * r->damp_state;
    r->delay_pos = (r->delay_pos + 1) % r->delay_len;
    return x + wet * r->gain;
}

void ReverbRender(void *left, void *right, float *buffer, int frames)
{
    for (int f = 0; f < frames; f++) {
        buffer[2 * f] = reverb_sample(left, buffer[2 * f]);
        buffer[2 * f + 1] = reverb_sample(right, buffer[2 * f + 1]);
    }
}
