/*
 * Stand-in for the CASE Air wireless box and the camera behind it (libwelrivan.so).
 * It is not the maker's library: it keeps the camera as state so that WelriVan can run.
 *
 *   WELRIVAN_CAMERA  the camera description file (default: camera.txt beside this source),
 *                    read again whenever it changes; see camera.txt for its format.
 *   WELRIVAN_CARD    the memory card, a real folder (default: /tmp/welrivan-card).
 *
 * A capture copies sample.jpg (beside this source) to the card under the next name; a file
 * that appears on the card is reported as a new-image event; live view frames are the newest
 * image on the card.  Strings handed back stay valid until the calling thread's next call.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#ifndef WELRIVAN_STUB_DIR
#define WELRIVAN_STUB_DIR "."
#endif

#define NPROP 10
#define MAXWIFI 16
#define MAXSEEN 4096

typedef struct { char *paramName, *displayName, *type, *defaultValue, *error; unsigned readonlymode;
                 char *currentValue, *valueList; } CameraConfig;
typedef struct { unsigned type; char *data; unsigned length; } CameraEvent;
typedef struct { unsigned cameraType, VendorRemote, liveViewZoom, fileIO, fileCtrl, firmupdate, bulbmode, peripheral; } CameraFunctions;
typedef struct { unsigned frams, x1, x2, y1, y2; } CameraFocus;
typedef struct { char *p_apnames; unsigned listcnt; } APListInfo;
typedef int (*DownloadCallback)(char *data, unsigned reqLen, unsigned *doneLen, unsigned total);

/* Property numbers as WelriVan asks for them (its configuration button numbers; 9 is the shooting mode) */
static const char *prop_names[NPROP] = { "moviemode", "aperture", "shutterspeed", "iso", "exposurecompensation",
                                         "meteringmode", "drivemode", "whitebalance", "imageformat", "mode" };

static struct {
    char desc[1024], card[1024], sample[1024];
    struct timespec mtime; off_t size;
    int loaded, power, vendor;
    char model[128];
    double firmware;
    int has[NPROP];
    char cur[NPROP][64], list[NPROP][1024];
    struct { char name[64], pwd[64]; int sec, sig; } wifi[MAXWIFI];
    int nwifi, connected;
    char *seen[MAXSEEN]; int nseen;
    char events[64][300]; int evhead, evtail;
    int focus, afx, afy, zoom, viewfinder, video, recording, bulbmode, bulb, burst, frames;
    int tl_total, tl_done, tl_interval, tl_running; time_t tl_next;
    int cont_running;
} S;

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static pthread_t tl_thread, cont_thread;
static __thread char t_str[5][1024];
static __thread char *t_buf;

static void trim(char *s)
{
    size_t n = strlen(s);
    while (n > 0 && (s[n - 1] == '\n' || s[n - 1] == '\r' || s[n - 1] == ' '))
        s[--n] = 0;
}

/* Reads the description again when its file changed; 0 when there is one. */
static int load(void)
{
    struct stat st;
    if (stat(S.desc, &st) != 0)
        return S.loaded = 0, -1;
    if (S.loaded && st.st_mtim.tv_sec == S.mtime.tv_sec && st.st_mtim.tv_nsec == S.mtime.tv_nsec && st.st_size == S.size)
        return 0;
    FILE *f = fopen(S.desc, "r");
    if (f == NULL)
        return -1;
    char line[2048];
    S.mtime = st.st_mtim; S.size = st.st_size;
    S.power = 1; S.vendor = 0; S.nwifi = 0; S.connected = -1; S.model[0] = 0; S.firmware = 0;
    memset(S.has, 0, sizeof S.has);
    while (fgets(line, sizeof line, f) != NULL) {
        trim(line);
        char *v = strchr(line, '=');
        if (line[0] == '#' || v == NULL)
            continue;
        *v++ = 0;
        if (strcmp(line, "model") == 0) snprintf(S.model, sizeof S.model, "%s", v);
        else if (strcmp(line, "vendor") == 0) S.vendor = atoi(v);
        else if (strcmp(line, "firmware") == 0) S.firmware = atof(v);
        else if (strcmp(line, "power") == 0) S.power = strcmp(v, "off") != 0;
        else if (strcmp(line, "property") == 0) {
            char *c = strchr(v, '|'), *l = c ? strchr(c + 1, '|') : NULL;
            if (l == NULL) continue;
            *c++ = 0; *l++ = 0;
            for (int i = 0; i < NPROP; i++)
                if (strcmp(v, prop_names[i]) == 0) {
                    S.has[i] = 1;
                    snprintf(S.cur[i], sizeof S.cur[i], "%s", c);
                    snprintf(S.list[i], sizeof S.list[i], "%s", l);
                }
        } else if (strcmp(line, "wifi") == 0 && S.nwifi < MAXWIFI) {
            char *p[5] = { v }; int n = 1;
            for (char *q = v; *q && n < 5; q++)
                if (*q == '|') { *q = 0; p[n++] = q + 1; }
            if (n < 5) continue;
            snprintf(S.wifi[S.nwifi].name, 64, "%s", p[0]);
            S.wifi[S.nwifi].sec = atoi(p[1]); S.wifi[S.nwifi].sig = atoi(p[2]);
            snprintf(S.wifi[S.nwifi].pwd, 64, "%s", p[3]);
            if (atoi(p[4])) S.connected = S.nwifi;
            S.nwifi++;
        }
    }
    fclose(f);
    S.loaded = 1;
    return 0;
}

static int camera_on(void)
{
    return load() == 0 && S.power;
}

static int is_image(const char *name)
{
    const char *e = strrchr(name, '.');
    return e && (!strcasecmp(e, ".jpg") || !strcasecmp(e, ".cr2") || !strcasecmp(e, ".nef") || !strcasecmp(e, ".mov"));
}

static int seen(const char *name)
{
    for (int i = 0; i < S.nseen; i++)
        if (strcmp(S.seen[i], name) == 0)
            return 1;
    return 0;
}

/* Queues a new-image event for each card file not seen before. */
static void scan_card(int quiet)
{
    DIR *d = opendir(S.card);
    struct dirent *e;
    if (d == NULL)
        return;
    while ((e = readdir(d)) != NULL) {
        if (e->d_name[0] == '.' || !is_image(e->d_name) || seen(e->d_name) || S.nseen >= MAXSEEN)
            continue;
        S.seen[S.nseen++] = strdup(e->d_name);
        if (!quiet && (S.evtail + 1) % 64 != S.evhead) {
            snprintf(S.events[S.evtail], 300, "/%s", e->d_name);
            S.evtail = (S.evtail + 1) % 64;
        }
    }
    closedir(d);
}

static void card_path(char *out, size_t n, const char *cam)
{
    const char *name = strrchr(cam, '/');
    snprintf(out, n, "%s/%s", S.card, name ? name + 1 : cam);
}

static int copy_file(const char *from, const char *to)
{
    FILE *a = fopen(from, "rb"), *b = a ? fopen(to, "wb") : NULL;
    char buf[65536]; size_t n;
    if (b == NULL) { if (a) fclose(a); return -1; }
    while ((n = fread(buf, 1, sizeof buf, a)) > 0)
        fwrite(buf, 1, n, b);
    fclose(a); fclose(b);
    return 0;
}

/* Next free number over the card's files (IMG_0001, MVI_0002, ...). */
static int next_number(void)
{
    DIR *d = opendir(S.card);
    struct dirent *e;
    int max = 0;
    if (d == NULL)
        return 1;
    while ((e = readdir(d)) != NULL) {
        const char *u = strchr(e->d_name, '_');
        if (u && atoi(u + 1) > max) max = atoi(u + 1);
    }
    closedir(d);
    return max + 1;
}

/* Takes one shot onto the card in the format the image quality asks for; its camera path goes to out. */
static int shoot(const char *prefix, const char *ext, char *out, size_t n)
{
    char name[64], path[2048];
    int num = next_number();
    const char *q = S.cur[8], *raw = S.vendor == 1 ? "NEF" : "CR2";
    if (ext == NULL && strstr(q, "RAW") != NULL) {
        snprintf(name, sizeof name, "%s_%04d.%s", prefix, num, raw);
        card_path(path, sizeof path, name);
        if (copy_file(S.sample, path) != 0) return -1;
    }
    if (ext == NULL && strstr(q, "RAW") != NULL && strstr(q, "JPEG") == NULL) {
        if (out) snprintf(out, n, "/%s", name);
        return 0;
    }
    snprintf(name, sizeof name, "%s_%04d.%s", prefix, num, ext ? ext : "JPG");
    card_path(path, sizeof path, name);
    if (copy_file(S.sample, path) != 0) return -1;
    if (out) snprintf(out, n, "/%s", name);
    return 0;
}

/* Reads a whole file into the calling thread's buffer. */
static int read_file(const char *path, char **buf, unsigned *size)
{
    FILE *f = fopen(path, "rb");
    long n;
    if (f == NULL) return -1;
    fseek(f, 0, SEEK_END); n = ftell(f); fseek(f, 0, SEEK_SET);
    free(t_buf);
    t_buf = malloc(n > 0 ? n : 1);
    *size = (unsigned)fread(t_buf, 1, n, f);
    fclose(f);
    *buf = t_buf;
    return 0;
}

/* Width and height from a JPEG's frame header. */
static void jpeg_size(const unsigned char *p, unsigned n, unsigned *w, unsigned *h)
{
    *w = 640; *h = 480;
    for (unsigned i = 2; i + 9 < n; ) {
        if (p[i] != 0xFF) return;
        unsigned m = p[i + 1], len = (p[i + 2] << 8) | p[i + 3];
        if (m >= 0xC0 && m <= 0xC2) { *h = (p[i + 5] << 8) | p[i + 6]; *w = (p[i + 7] << 8) | p[i + 8]; return; }
        i += 2 + len;
    }
}

/* The live view frame: the newest image on the card, else the sample. */
static int frame(char **image, unsigned *size, unsigned *count)
{
    char best[2048] = "", path[2048];
    time_t newest = 0;
    struct stat st;
    DIR *d = opendir(S.card);
    struct dirent *e;
    while (d && (e = readdir(d)) != NULL) {
        const char *x = strrchr(e->d_name, '.');
        snprintf(path, sizeof path, "%s/%s", S.card, e->d_name);
        if (x && !strcasecmp(x, ".jpg") && stat(path, &st) == 0 && st.st_mtime >= newest) {
            newest = st.st_mtime;
            snprintf(best, sizeof best, "%s", path);
        }
    }
    if (d) closedir(d);
    if (count) *count = ++S.frames;
    return read_file(best[0] ? best : S.sample, image, size);
}

int Client_Init(void)
{
    const char *d = getenv("WELRIVAN_CAMERA"), *c = getenv("WELRIVAN_CARD");
    pthread_mutex_lock(&lock);
    snprintf(S.desc, sizeof S.desc, "%s", d && *d ? d : WELRIVAN_STUB_DIR "/camera.txt");
    snprintf(S.card, sizeof S.card, "%s", c && *c ? c : "/tmp/welrivan-card");
    snprintf(S.sample, sizeof S.sample, "%s", WELRIVAN_STUB_DIR "/sample.jpg");
    mkdir(S.card, 0755);
    S.loaded = 0; S.focus = 500; S.afx = S.afy = -1; S.burst = 3;
    S.evhead = S.evtail = 0;
    while (S.nseen > 0) free(S.seen[--S.nseen]);
    int ret = load();
    scan_card(1);
    pthread_mutex_unlock(&lock);
    return ret;
}

void Client_Exit(void)
{
    pthread_mutex_lock(&lock);
    S.tl_running = S.cont_running = 0;
    pthread_mutex_unlock(&lock);
}

int Action_GetModel(char *p_portName, unsigned f_portNameBufSize, CameraFunctions *p_funcInfo)
{
    pthread_mutex_lock(&lock);
    int ok = camera_on();
    if (ok) {
        snprintf(p_portName, f_portNameBufSize, "%s", S.model);
        if (p_funcInfo) {
            memset(p_funcInfo, 0, sizeof *p_funcInfo);
            p_funcInfo->cameraType = p_funcInfo->VendorRemote = S.vendor;
            p_funcInfo->liveViewZoom = p_funcInfo->fileIO = p_funcInfo->fileCtrl = p_funcInfo->firmupdate = p_funcInfo->bulbmode = 1;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok ? 0 : 1;
}

int Action_GetVendor(void)
{
    pthread_mutex_lock(&lock);
    load();
    int v = S.vendor;
    pthread_mutex_unlock(&lock);
    return v;
}

int Action_GetConfig(unsigned paramNumber, CameraConfig *cfg)
{
    pthread_mutex_lock(&lock);
    int ok = camera_on() && paramNumber < NPROP && S.has[paramNumber];
    if (ok) {
        snprintf(t_str[0], 1024, "%s", prop_names[paramNumber]);
        snprintf(t_str[1], 1024, "%s", S.cur[paramNumber]);
        snprintf(t_str[2], 1024, "%s", S.list[paramNumber]);
        snprintf(t_str[3], 1024, "radio");
        cfg->paramName = cfg->displayName = t_str[0];
        cfg->type = t_str[3];
        cfg->defaultValue = cfg->currentValue = t_str[1];
        cfg->valueList = t_str[2];
        cfg->error = NULL;
        cfg->readonlymode = 0;
    }
    pthread_mutex_unlock(&lock);
    return ok ? 0 : 1;
}

/* Sets the current value of property paramSetNumber; a value not in its list is refused (2). */
int Action_SetConfig(unsigned paramSetNumber, CameraConfig *cfg)
{
    int ret = 1;
    pthread_mutex_lock(&lock);
    if (camera_on() && paramSetNumber < NPROP && S.has[paramSetNumber] && cfg->currentValue) {
        char list[1024], *tok, *save;
        snprintf(list, sizeof list, "%s", S.list[paramSetNumber]);
        ret = 2;
        for (tok = strtok_r(list, ",", &save); tok; tok = strtok_r(NULL, ",", &save))
            if (strcmp(tok, cfg->currentValue) == 0) {
                snprintf(S.cur[paramSetNumber], 64, "%s", tok);
                ret = 0;
            }
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

/* 1 when an event waits for Action_GetEvent */
int Action_CheckEvent(unsigned *p_FocusReset)
{
    pthread_mutex_lock(&lock);
    if (S.loaded) scan_card(0);
    int ret = S.evhead != S.evtail;
    if (p_FocusReset) *p_FocusReset = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

/* type 1: a new image on the card, data its camera path; type 0: nothing */
int Action_GetEvent(CameraEvent *p_type)
{
    pthread_mutex_lock(&lock);
    if (S.loaded) scan_card(0);
    p_type->type = 0; p_type->data = NULL; p_type->length = 0;
    if (S.evhead != S.evtail) {
        snprintf(t_str[4], 1024, "%s", S.events[S.evhead]);
        S.evhead = (S.evhead + 1) % 64;
        p_type->type = 1; p_type->data = t_str[4]; p_type->length = strlen(t_str[4]);
    }
    pthread_mutex_unlock(&lock);
    return 0;
}

int Action_AutoFocus(void)
{
    return camera_on() ? 0 : 1;
}

/* 1..3 near by the small, medium, large step; 4..6 far */
int Action_SetManualFocusPos(unsigned f_PointBit)
{
    static const int steps[] = { 1, 10, 50 };
    if (f_PointBit < 1 || f_PointBit > 6) return 1;
    pthread_mutex_lock(&lock);
    S.focus += f_PointBit <= 3 ? -steps[f_PointBit - 1] : steps[f_PointBit - 4];
    pthread_mutex_unlock(&lock);
    return 0;
}

/* Moves the AF point: f_FocusPos holds x << 16 | y in image pixels */
int Action_SetFocus(unsigned f_FocusPos, unsigned f_speed)
{
    pthread_mutex_lock(&lock);
    S.afx = f_FocusPos >> 16; S.afy = f_FocusPos & 0xFFFF;
    pthread_mutex_unlock(&lock);
    return 0;
}

int Action_CaptureImage(unsigned f_waitForCaptureDone, char *p_ImageFile, unsigned f_imageFileBufSize)
{
    pthread_mutex_lock(&lock);
    int ret = camera_on() ? shoot("IMG", NULL, p_ImageFile, f_imageFileBufSize) : 1;
    pthread_mutex_unlock(&lock);
    if (f_waitForCaptureDone) usleep(300000);
    return ret;
}

static void *continuous_main(void *arg)
{
    for (int n = 0; ; n++) {
        pthread_mutex_lock(&lock);
        int go = S.cont_running && (S.vendor != 1 || n < S.burst);
        if (go) shoot("IMG", NULL, NULL, 0);
        pthread_mutex_unlock(&lock);
        if (!go) return NULL;
        usleep(300000);
    }
}

int Action_StartContinuous(void)
{
    pthread_mutex_lock(&lock);
    int ret = !camera_on() || S.cont_running;
    if (!ret) {
        S.cont_running = 1;
        pthread_create(&cont_thread, NULL, continuous_main, NULL);
        pthread_detach(cont_thread);
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_StopContinuous(void)
{
    pthread_mutex_lock(&lock);
    int ret = !S.cont_running;
    S.cont_running = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_NikonGetBurstNumber(unsigned *p_burstNumber)
{
    if (Action_GetVendor() != 1) return 1;
    *p_burstNumber = S.burst;
    return 0;
}

int Action_NikonSetBurstNumber(unsigned f_burstNumber)
{
    if (Action_GetVendor() != 1 || f_burstNumber < 1) return 1;
    S.burst = f_burstNumber;
    return 0;
}

int Action_GetThumbnail(char *p_ImageFile, char **p_ThumbBuf, unsigned *p_ThumbBufSize)
{
    char path[2048];
    const char *e = strrchr(p_ImageFile, '.');
    if (e && !strcasecmp(e, ".mov")) return 1;
    pthread_mutex_lock(&lock);
    card_path(path, sizeof path, p_ImageFile);
    int ret = read_file(path, p_ThumbBuf, p_ThumbBufSize);
    pthread_mutex_unlock(&lock);
    return ret;
}

/* Hands the card file to the callback in chunks */
int Action_DownloadFile(char *p_ImageFile, DownloadCallback callback)
{
    char path[2048], buf[65536];
    size_t n;
    unsigned done = 0;
    struct stat st;
    pthread_mutex_lock(&lock);
    card_path(path, sizeof path, p_ImageFile);
    pthread_mutex_unlock(&lock);
    FILE *f = stat(path, &st) == 0 ? fopen(path, "rb") : NULL;
    if (f == NULL) return 1;
    while ((n = fread(buf, 1, sizeof buf, f)) > 0) {
        if (callback(buf, (unsigned)n, &done, (unsigned)st.st_size) != 0) break;
        done += n;
    }
    fclose(f);
    return done == (unsigned)st.st_size ? 0 : 2;
}

int Action_DeleteFile(char *p_ImageFile)
{
    char path[2048];
    card_path(path, sizeof path, p_ImageFile);
    return unlink(path) == 0 ? 0 : 1;
}

/* The card's images, oldest first, as lines "<camera path>|<time>"; 1 when p_path (f_endct bytes) is too small */
int Action_GetFileList_Timestamp(char *p_path, unsigned f_endct, unsigned *p_retBufLength)
{
    struct dirent **list;
    struct stat st;
    char path[2048], line[512];
    unsigned len = 0;
    pthread_mutex_lock(&lock);
    int n = scandir(S.card, &list, NULL, alphasort);
    if (f_endct) p_path[0] = 0;
    for (int i = 0; i < n; i++) {
        snprintf(path, sizeof path, "%s/%s", S.card, list[i]->d_name);
        if (list[i]->d_name[0] != '.' && is_image(list[i]->d_name) && stat(path, &st) == 0) {
            snprintf(line, sizeof line, "/%s|%ld\n", list[i]->d_name, (long)st.st_mtime);
            if (len + strlen(line) < f_endct) strcat(p_path, line);
            len += strlen(line);
        }
        free(list[i]);
    }
    if (n >= 0) free(list);
    pthread_mutex_unlock(&lock);
    *p_retBufLength = len + 1;
    return len < f_endct ? 0 : 1;
}

int Action_ViewFinderOpen(void)
{
    pthread_mutex_lock(&lock);
    int ok = camera_on();
    if (ok) S.viewfinder = 1;
    pthread_mutex_unlock(&lock);
    return ok ? 0 : 1;
}

int Action_ViewFinderClose(void)
{
    S.viewfinder = 0;
    S.zoom = 0;
    return 0;
}

int Action_GetPreviewWithFocus(char **p_image, unsigned *p_imageSize, unsigned *p_imageFrameSize, CameraFocus *p_camera_focus)
{
    unsigned w, h;
    pthread_mutex_lock(&lock);
    int ret = S.viewfinder && camera_on() ? frame(p_image, p_imageSize, p_imageFrameSize) : 1;
    if (ret == 0) {
        jpeg_size((unsigned char *)*p_image, *p_imageSize, &w, &h);
        if (S.afx < 0) { S.afx = w / 2; S.afy = h / 2; }
        p_camera_focus->frams = 1;
        p_camera_focus->x1 = S.afx > (int)w / 20 ? S.afx - w / 20 : 0;
        p_camera_focus->x2 = S.afx + w / 20;
        p_camera_focus->y1 = S.afy > (int)h / 20 ? S.afy - h / 20 : 0;
        p_camera_focus->y2 = S.afy + h / 20;
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_GetVideoPreview(char **p_image, unsigned *p_imageSize, unsigned *p_imageFrameSize)
{
    pthread_mutex_lock(&lock);
    int ret = S.viewfinder && S.video && camera_on() ? frame(p_image, p_imageSize, p_imageFrameSize) : 1;
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_SetPreviewZoom(unsigned f_ZoomPos)
{
    S.zoom = f_ZoomPos;
    return f_ZoomPos <= 1 ? 0 : 1;
}

/* A camera without movie recording (no moviemode property) refuses it */
int Action_VideoModeOn(void)
{
    int ok = camera_on() && S.has[0];
    if (ok) S.video = 1;
    return ok ? 0 : 1;
}

int Action_VideoModeOff(void)
{
    S.video = 0;
    return S.recording ? 1 : 0;
}

int Action_StartVideoRecording(void)
{
    pthread_mutex_lock(&lock);
    int ret = !S.video || S.recording || !camera_on();
    if (!ret) S.recording = 1;
    pthread_mutex_unlock(&lock);
    return ret;
}

/* Ends recording; the movie lands on the card and its camera path goes to p_imageFile */
int Action_StopVideoRecording(char *p_imageFile, unsigned f_imageFileBufSize)
{
    pthread_mutex_lock(&lock);
    int ret = S.recording ? shoot("MVI", "MOV", p_imageFile, f_imageFileBufSize) : 1;
    S.recording = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_BulbModeOn(void)
{
    S.bulbmode = 1;
    return camera_on() ? 0 : 1;
}

int Action_BulbModeOff(void)
{
    if (S.bulb) return 1;
    S.bulbmode = 0;
    return 0;
}

int Action_StartBulb(void)
{
    pthread_mutex_lock(&lock);
    int ret = S.bulb || !camera_on() || !(S.bulbmode || strcmp(S.cur[9], "Bulb") == 0);
    if (!ret) S.bulb = 1;
    pthread_mutex_unlock(&lock);
    return ret;
}

/* The bulb shot lands on the card; stop without start is an error */
int Action_StopBulb(void)
{
    pthread_mutex_lock(&lock);
    int ret = S.bulb ? shoot("IMG", NULL, NULL, 0) : 1;
    S.bulb = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

static void *timelapse_main(void *arg)
{
    for (;;) {
        pthread_mutex_lock(&lock);
        int go = S.tl_running && S.tl_done < S.tl_total;
        if (go && time(NULL) >= S.tl_next) {
            shoot("IMG", NULL, NULL, 0);
            S.tl_done++;
            S.tl_next = time(NULL) + S.tl_interval;
        }
        if (!go) S.tl_running = 0;
        pthread_mutex_unlock(&lock);
        if (!go) return NULL;
        usleep(50000);
    }
}

/* After f_nSeconds, f_shotNum shots f_Interval seconds apart */
int Action_TimeLapseAdd(unsigned f_nSeconds, unsigned f_shotNum, unsigned f_Interval, unsigned waitForCaptureDone)
{
    pthread_mutex_lock(&lock);
    int ret = S.tl_running || f_shotNum == 0 || !camera_on();
    if (!ret) {
        S.tl_total = f_shotNum; S.tl_done = 0; S.tl_interval = f_Interval;
        S.tl_next = time(NULL) + f_nSeconds;
        S.tl_running = 1;
        pthread_create(&tl_thread, NULL, timelapse_main, NULL);
        pthread_detach(tl_thread);
    }
    pthread_mutex_unlock(&lock);
    return ret;
}

/* Shots done, shots in all, and seconds until the next shot */
int Action_TimeLapseStatus(unsigned *p_nowShot, unsigned *p_totalShot, unsigned *p_Interval)
{
    pthread_mutex_lock(&lock);
    long left = S.tl_next - time(NULL);
    *p_nowShot = S.tl_done;
    *p_totalShot = S.tl_total;
    *p_Interval = S.tl_done < S.tl_total && left > 0 ? (unsigned)left : 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

int Action_TimeLapseDelete(void)
{
    pthread_mutex_lock(&lock);
    int ret = S.tl_total == 0;
    S.tl_running = 0;
    S.tl_total = S.tl_done = 0;
    pthread_mutex_unlock(&lock);
    return ret;
}

int Action_GetFirmwareVersion(double *p_firmwareVersion)
{
    pthread_mutex_lock(&lock);
    int ok = load() == 0;
    *p_firmwareVersion = S.firmware;
    pthread_mutex_unlock(&lock);
    return ok ? 0 : 1;
}

/* Takes the firmware image and the version it is sent */
int Action_FirmwareUpdate(char *data, unsigned datalen, char *version)
{
    if (data == NULL || datalen == 0 || version == NULL || atof(version) <= 0) return 1;
    pthread_mutex_lock(&lock);
    S.firmware = atof(version);
    pthread_mutex_unlock(&lock);
    return 0;
}

/* The networks as lines "<name>|<security>|<signal>" */
int Action_ScanAPList(APListInfo *p_lstData)
{
    pthread_mutex_lock(&lock);
    load();
    t_str[0][0] = 0;
    for (int i = 0; i < S.nwifi; i++) {
        char line[128];
        snprintf(line, sizeof line, "%s|%d|%d\n", S.wifi[i].name, S.wifi[i].sec, S.wifi[i].sig);
        strcat(t_str[0], line);
    }
    p_lstData->p_apnames = t_str[0];
    p_lstData->listcnt = S.nwifi;
    pthread_mutex_unlock(&lock);
    return 0;
}

int Action_GetConnectApInfo(char *p_BaseStation)
{
    pthread_mutex_lock(&lock);
    load();
    int ret = S.connected < 0;
    strcpy(p_BaseStation, ret ? "" : S.wifi[S.connected].name);
    pthread_mutex_unlock(&lock);
    return ret;
}

/* a secured network refuses a wrong password */
int Action_ConnectToAP(char *p_password, char f_security, char *p_ssid)
{
    int ret = 1;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < S.nwifi; i++)
        if (strcmp(S.wifi[i].name, p_ssid) == 0) {
            ret = S.wifi[i].sec != 0 && strcmp(S.wifi[i].pwd, p_password ? p_password : "") != 0 ? 2 : 0;
            if (ret == 0) S.connected = i;
        }
    pthread_mutex_unlock(&lock);
    if (ret != 1) sleep(1); /* a network the box does not see is refused at once */
    return ret;
}

int Action_DisConnectFromAP(void)
{
    pthread_mutex_lock(&lock);
    int ret = S.connected < 0;
    S.connected = -1;
    pthread_mutex_unlock(&lock);
    sleep(1);
    return ret;
}

/* For the tests: the stand-in's focus position, AF point and zoom */
int Stub_GetValue(const char *name)
{
    return !strcmp(name, "focus") ? S.focus : !strcmp(name, "afx") ? S.afx : !strcmp(name, "afy") ? S.afy : S.zoom;
}
