/*
 * VIX stand-in (test/demo double, not the real VIX library): a small shared library serving, under the
 * VIX function names the VMware Workstation backend calls, hosts, virtual machines, snapshot trees,
 * guest logins, guest files and directories and guest programs held in memory, loaded from the data
 * file vixstub.data next to this library (or $VIX_STUB_DATA). Jobs complete at once and report through
 * their callback, except guest programs, which run for the time the data gives (nothing is executed
 * here). Host files copied to and from the guest are real files on this machine. It also answers the
 * three Windows service-manager calls the backend makes to see whether Workstation is installed, from
 * the "service" lines of the data. Mono maps VIX.dll (and advapi32.dll for that check) to it.
 * Build: prepare.sh (gcc -shared -fPIC -O2 -o libvixstub.so vixstub.c -lpthread -ldl)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef int VixHandle;
typedef uint64_t VixError;
typedef void (*VixEventProc)(VixHandle handle, int eventType, VixHandle moreEventInfo, void *clientData);

enum { OK = 0, E_FAIL = 1, E_INVALID_ARG = 3, E_FILE_NOT_FOUND = 4, E_FILE_ALREADY_EXISTS = 12,
       E_AUTHENTICATION_FAIL = 35, E_INVALID_HANDLE = 1000, E_TIMEOUT_WAITING_FOR_TOOLS = 3000,
       E_VM_NOT_RUNNING = 3006, E_GUEST_USER_PERMISSIONS = 3015, E_TOOLS_NOT_RUNNING = 3016,
       E_INTERACTIVE_SESSION_NOT_PRESENT = 3034, E_VM_NOT_FOUND = 4000, E_UNRECOGNIZED_PROPERTY = 6000,
       E_SNAPSHOT_NOTFOUND = 13003, E_CRYPTO_NEED_PASSWORD = 17004, E_CRYPTO_BAD_PASSWORD = 17005,
       E_NOT_A_FILE = 20001, E_NOT_A_DIRECTORY = 20002, E_SERVICEPROVIDER_NOT_FOUND = 22003 };
enum { P_NONE = 0, P_VM_NAME = 108, P_VM_POWER_STATE = 129, P_JOB_ERROR_CODE = 3000, P_JOB_HANDLE = 3010,
       P_JOB_OBJECT_EXISTS = 3011, P_JOB_EXIT_CODE = 3018, P_JOB_ITEM_NAME = 3035, P_FOUND_ITEM_LOCATION = 4010,
       P_SNAPSHOT_DISPLAYNAME = 4200, P_SNAPSHOT_DESCRIPTION = 4201, P_SNAPSHOT_POWERSTATE = 4205,
       P_VM_ENCRYPTION_PASSWORD = 7001 };
enum { PS_POWERED_OFF = 2, PS_POWERED_ON = 8, PS_SUSPENDED = 0x20, PS_TOOLS_RUNNING = 0x40 };
enum { EV_JOB_COMPLETED = 2, EV_FIND_ITEM = 8 };
enum { T_FREE, T_HOST, T_VM, T_SNAP, T_JOB, T_PROPLIST, T_ITEM };

#define MAXH 65536
#define MAXV 32
#define MAXS 128
#define MAXF 512
#define MAXP 32
#define MAXU 16

typedef struct Snap { int id, parent, power, handle, live; char name[128], desc[256]; } Snap;
typedef struct GFile { char path[512]; unsigned char *data; long len; int dir, live; } GFile;
typedef struct Prog { char path[512]; int exitCode, runMs; } Prog;
typedef struct Vm {
    char path[512], name[128], password[128];
    int power, tools, interactive, loggedIn, handle;
    char users[MAXU][2][128]; int nusers;
    Snap snaps[MAXS]; int nsnaps, current;
    GFile files[MAXF]; int nfiles;
    Prog progs[MAXP]; int nprogs;
} Vm;
typedef struct Obj {
    int type; Vm *vm; int snap;                 /* VM, snapshot */
    VixError err; int64_t doneAt; VixHandle result; int exitCode, exists; char text[512];  /* job, item, proplist */
} Obj;

static Obj objs[MAXH];
static int nobjs = 1;
static Vm vms[MAXV];
static int nvms, nextSnapId = 1, tempCounter;
static char services[8][64];
static int nservices;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int loaded;

static int64_t now_ms(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return (int64_t)t.tv_sec * 1000 + t.tv_nsec / 1000000; }

static char *field(char **s)
{
    char *f = *s, *bar;
    if (!f) return "";
    bar = strchr(f, '|');
    if (bar) { *bar = 0; *s = bar + 1; } else *s = NULL;
    return f;
}

static GFile *find_file(Vm *vm, const char *path)
{
    for (int i = 0; i < vm->nfiles; i++)
        if (vm->files[i].live && strcmp(vm->files[i].path, path) == 0) return &vm->files[i];
    return NULL;
}

static GFile *add_file(Vm *vm, const char *path, int dir)
{
    GFile *f = find_file(vm, path);
    if (!f) {
        for (int i = 0; i < vm->nfiles && !f; i++) if (!vm->files[i].live) f = &vm->files[i];
        if (!f) { if (vm->nfiles == MAXF) return NULL; f = &vm->files[vm->nfiles++]; }
        memset(f, 0, sizeof *f);
        snprintf(f->path, sizeof f->path, "%s", path);
        f->live = 1;
    }
    f->dir = dir;
    return f;
}

static void parent_of(const char *path, char *out, size_t n)
{
    snprintf(out, n, "%s", path);
    char *slash = strrchr(out, '/');
    if (!slash) out[0] = 0; else if (slash == out) out[1] = 0; else *slash = 0;
}

static int dir_exists(Vm *vm, const char *path)
{
    GFile *f;
    return strcmp(path, "/") == 0 || ((f = find_file(vm, path)) && f->dir);
}

static void add_dirs(Vm *vm, const char *path)
{
    char p[512];
    if (!path[0] || dir_exists(vm, path)) return;
    parent_of(path, p, sizeof p);
    add_dirs(vm, p);
    add_file(vm, path, 1);
}

static void load(void)
{
    char path[1024], line[4096];
    const char *env = getenv("VIX_STUB_DATA");
    Vm *vm = NULL;
    loaded = 1;
    if (env) snprintf(path, sizeof path, "%s", env);
    else {
        Dl_info info;
        dladdr((void *)load, &info);
        snprintf(path, sizeof path, "%s", info.dli_fname);
        char *slash = strrchr(path, '/');
        snprintf(slash ? slash + 1 : path, sizeof path - (slash ? slash + 1 - path : 0), "vixstub.data");
    }
    FILE *in = fopen(path, "r");
    if (!in) { fprintf(stderr, "vixstub: cannot read %s\n", path); return; }
    while (fgets(line, sizeof line, in)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!line[0] || line[0] == '#') continue;
        char *s = line, *kind = field(&s);
        if (strcmp(kind, "service") == 0 && nservices < 8) snprintf(services[nservices++], 64, "%s", field(&s));
        else if (strcmp(kind, "vm") == 0 && nvms < MAXV) {
            vm = &vms[nvms++];
            snprintf(vm->path, sizeof vm->path, "%s", field(&s));
            snprintf(vm->name, sizeof vm->name, "%s", field(&s));
            vm->power = strcmp(field(&s), "on") == 0 ? PS_POWERED_ON : PS_POWERED_OFF;
            vm->tools = atoi(field(&s));
            vm->interactive = atoi(field(&s));
            snprintf(vm->password, sizeof vm->password, "%s", field(&s));
            vm->current = -1;
            add_file(vm, "/tmp", 1);
        } else if (!vm) continue;
        else if (strcmp(kind, "user") == 0 && vm->nusers < MAXU) {
            snprintf(vm->users[vm->nusers][0], 128, "%s", field(&s));
            snprintf(vm->users[vm->nusers++][1], 128, "%s", field(&s));
        } else if (strcmp(kind, "dir") == 0) add_dirs(vm, field(&s));
        else if (strcmp(kind, "file") == 0) {
            char *p = field(&s), *text = field(&s), par[512];
            parent_of(p, par, sizeof par);
            add_dirs(vm, par);
            GFile *f = add_file(vm, p, 0);
            if (f) { f->len = (long)strlen(text); f->data = (unsigned char *)strdup(text); }
        } else if (strcmp(kind, "program") == 0 && vm->nprogs < MAXP) {
            Prog *p = &vm->progs[vm->nprogs++];
            snprintf(p->path, sizeof p->path, "%s", field(&s));
            p->exitCode = atoi(field(&s));
            p->runMs = atoi(field(&s));
        } else if (strcmp(kind, "snapshot") == 0 && vm->nsnaps < MAXS) {
            Snap *n = &vm->snaps[vm->nsnaps++];
            int id = atoi(field(&s)), parent = atoi(field(&s));
            n->id = nextSnapId++;
            n->parent = -1;
            for (int i = 0; i < vm->nsnaps - 1; i++) if (vm->snaps[i].handle == parent) n->parent = i;  /* handle holds the data id while loading */
            n->handle = id;
            snprintf(n->name, sizeof n->name, "%s", field(&s));
            snprintf(n->desc, sizeof n->desc, "%s", field(&s));
            n->power = strcmp(field(&s), "on") == 0 ? PS_POWERED_ON : PS_POWERED_OFF;
            if (atoi(field(&s))) vm->current = vm->nsnaps - 1;
            n->live = 1;
        }
    }
    fclose(in);
    for (int v = 0; v < nvms; v++) for (int i = 0; i < vms[v].nsnaps; i++) vms[v].snaps[i].handle = 0;
}

static VixHandle new_obj(int type)
{
    if (nobjs == MAXH) return 0;
    memset(&objs[nobjs], 0, sizeof objs[0]);
    objs[nobjs].type = type;
    return nobjs++;
}

static Obj *get(VixHandle h, int type) { return h > 0 && h < nobjs && objs[h].type == type ? &objs[h] : NULL; }

static void enter(void) { pthread_mutex_lock(&lock); if (!loaded) load(); }
static void leave(void) { pthread_mutex_unlock(&lock); }

typedef struct { VixHandle job; VixEventProc cb; void *cd; int64_t at; } Later;

static void *complete_later(void *arg)
{
    Later *l = arg;
    int64_t wait = l->at - now_ms();
    if (wait > 0) usleep((useconds_t)(wait * 1000));
    l->cb(l->job, EV_JOB_COMPLETED, 0, l->cd);
    free(l);
    return NULL;
}

/* Ends a job with its error; the callback reports completion at once, or when the job's time is up. */
static VixHandle finish(VixHandle job, VixError err, VixEventProc cb, void *cd)
{
    objs[job].err = err;
    int64_t at = objs[job].doneAt;
    leave();
    if (cb) {
        if (at <= now_ms()) cb(job, EV_JOB_COMPLETED, 0, cd);
        else {
            pthread_t t;
            Later *l = malloc(sizeof *l);
            l->job = job; l->cb = cb; l->cd = cd; l->at = at;
            pthread_create(&t, NULL, complete_later, l);
            pthread_detach(t);
        }
    }
    return job;
}

static VixHandle vm_handle(Vm *vm) { if (!vm->handle) { vm->handle = new_obj(T_VM); objs[vm->handle].vm = vm; } return vm->handle; }

static VixHandle snap_handle(Vm *vm, int i)
{
    if (!vm->snaps[i].handle) { VixHandle h = new_obj(T_SNAP); objs[h].vm = vm; objs[h].snap = i; vm->snaps[i].handle = h; }
    return vm->snaps[i].handle;
}

static void put_string(void *out, const char *s) { *(char **)out = strdup(s ? s : ""); }

static VixError get_property(VixHandle h, int id, void *out)
{
    Obj *o = h > 0 && h < nobjs ? &objs[h] : NULL;
    if (!o || o->type == T_FREE) return E_INVALID_HANDLE;
    if (o->type == T_JOB) {
        switch (id) {
        case P_JOB_ERROR_CODE: *(int64_t *)out = (int64_t)o->err; return OK;
        case P_JOB_HANDLE: *(int *)out = o->result; return OK;
        case P_JOB_EXIT_CODE: *(int *)out = o->exitCode; return OK;
        case P_JOB_OBJECT_EXISTS: *(int *)out = o->exists; return OK;
        case P_JOB_ITEM_NAME: put_string(out, o->text); return OK;
        }
    } else if (o->type == T_ITEM && id == P_FOUND_ITEM_LOCATION) { put_string(out, o->text); return OK; }
    else if (o->type == T_VM) {
        if (id == P_VM_NAME) { put_string(out, o->vm->name); return OK; }
        if (id == P_VM_POWER_STATE) { *(int *)out = o->vm->power | (o->vm->power == PS_POWERED_ON && o->vm->tools ? PS_TOOLS_RUNNING : 0); return OK; }
    } else if (o->type == T_SNAP) {
        Snap *s = &o->vm->snaps[o->snap];
        if (!s->live) return E_SNAPSHOT_NOTFOUND;
        if (id == P_SNAPSHOT_DISPLAYNAME) { put_string(out, s->name); return OK; }
        if (id == P_SNAPSHOT_DESCRIPTION) { put_string(out, s->desc); return OK; }
        if (id == P_SNAPSHOT_POWERSTATE) { *(int *)out = s->power; return OK; }
    }
    return E_UNRECOGNIZED_PROPERTY;
}

static VixError get_properties(VixHandle h, int id, va_list ap)
{
    VixError err = OK;
    for (; id != P_NONE && err == OK; id = va_arg(ap, int))
        err = get_property(h, id, va_arg(ap, void *));
    return err;
}

VixError Vix_GetProperties(VixHandle handle, int firstPropertyID, ...)
{
    va_list ap;
    enter();
    va_start(ap, firstPropertyID);
    VixError err = get_properties(handle, firstPropertyID, ap);
    va_end(ap);
    leave();
    return err;
}

VixError VixJob_Wait(VixHandle job, int firstPropertyID, ...)
{
    va_list ap;
    enter();
    Obj *o = get(job, T_JOB);
    if (!o) { leave(); return E_INVALID_HANDLE; }
    int64_t wait = o->doneAt - now_ms();
    leave();
    if (wait > 0) usleep((useconds_t)(wait * 1000));
    enter();
    VixError err = o->err;
    if (err == OK) { va_start(ap, firstPropertyID); err = get_properties(job, firstPropertyID, ap); va_end(ap); }
    leave();
    return err;
}

VixError VixJob_CheckCompletion(VixHandle job, char *complete)
{
    enter();
    Obj *o = get(job, T_JOB);
    if (o) *complete = o->doneAt <= now_ms();
    leave();
    return o ? OK : E_INVALID_HANDLE;
}

VixError VixJob_GetError(VixHandle job)
{
    enter();
    Obj *o = get(job, T_JOB);
    VixError err = o ? o->err : E_INVALID_HANDLE;
    leave();
    return err;
}

void Vix_ReleaseHandle(VixHandle handle) { (void)handle; }   /* handles stay valid: objects keep one handle each */
void Vix_FreeBuffer(void *p) { free(p); }

const char *Vix_GetErrorText(VixError err, const char *locale)
{
    (void)locale;
    switch ((int)(err & 0xFFFF)) {
    case OK: return "The operation was successfully completed";
    case E_FILE_NOT_FOUND: return "A file was not found";
    case E_FILE_ALREADY_EXISTS: return "The file already exists";
    case E_AUTHENTICATION_FAIL: return "Authentication failure or insufficient permissions in host operating system";
    case E_INVALID_HANDLE: return "The handle is not a valid VIX object";
    case E_TIMEOUT_WAITING_FOR_TOOLS: return "The VMware Tools are not running in the guest";
    case E_VM_NOT_RUNNING: return "The virtual machine needs to be powered on";
    case E_GUEST_USER_PERMISSIONS: return "Insufficient permissions in the guest operating system";
    case E_TOOLS_NOT_RUNNING: return "The VMware Tools are not running in the guest";
    case E_INTERACTIVE_SESSION_NOT_PRESENT: return "No interactive session is present in the guest";
    case E_VM_NOT_FOUND: return "The virtual machine cannot be found";
    case E_UNRECOGNIZED_PROPERTY: return "Unrecognized handle property identifier";
    case E_SNAPSHOT_NOTFOUND: return "The snapshot was not found";
    case E_CRYPTO_NEED_PASSWORD: return "This virtual machine is encrypted and needs a password";
    case E_CRYPTO_BAD_PASSWORD: return "The password is not correct";
    case E_NOT_A_FILE: return "The path is not a file";
    case E_NOT_A_DIRECTORY: return "The path is not a directory";
    case E_SERVICEPROVIDER_NOT_FOUND: return "The service provider is not installed";
    default: return "Unknown error";
    }
}

/* ---- host ---- */

VixHandle VixHost_Connect(int apiVersion, int hostType, const char *hostName, int hostPort, const char *userName,
                          const char *password, int options, VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    if (hostType != 3 && hostType != 1) return finish(job, E_SERVICEPROVIDER_NOT_FOUND, cb, cd);
    objs[job].result = new_obj(T_HOST);
    return finish(job, OK, cb, cd);
}

void VixHost_Disconnect(VixHandle host) { enter(); if (get(host, T_HOST)) objs[host].type = T_FREE; leave(); }

VixHandle VixHost_FindItems(VixHandle host, int searchType, VixHandle criteria, int timeout, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB), items[MAXV];
    int n = 0;
    if (!get(host, T_HOST)) return finish(job, E_INVALID_HANDLE, cb, cd);
    for (int i = 0; i < nvms; i++)
        if (searchType != 1 || vms[i].power == PS_POWERED_ON) {   /* 1: running machines only */
            VixHandle item = new_obj(T_ITEM);
            snprintf(objs[item].text, sizeof objs[item].text, "%s", vms[i].path);
            items[n++] = item;
        }
    leave();
    for (int i = 0; i < n && cb; i++) cb(job, EV_FIND_ITEM, items[i], cd);
    enter();
    return finish(job, OK, cb, cd);
}

static Vm *find_vm(const char *path)
{
    for (int i = 0; i < nvms; i++) if (path && strcmp(vms[i].path, path) == 0) return &vms[i];
    return NULL;
}

static VixHandle open_vm(VixHandle host, const char *path, const char *password, VixEventProc cb, void *cd)
{
    VixHandle job = new_obj(T_JOB);
    Vm *vm = find_vm(path);
    if (!get(host, T_HOST)) return finish(job, E_INVALID_HANDLE, cb, cd);
    if (!vm) return finish(job, E_VM_NOT_FOUND, cb, cd);
    if (vm->password[0] && !password) return finish(job, E_CRYPTO_NEED_PASSWORD, cb, cd);
    if (vm->password[0] && strcmp(vm->password, password) != 0) return finish(job, E_CRYPTO_BAD_PASSWORD, cb, cd);
    objs[job].result = vm_handle(vm);
    return finish(job, OK, cb, cd);
}

VixHandle VixVM_Open(VixHandle host, const char *path, VixEventProc cb, void *cd) { enter(); return open_vm(host, path, NULL, cb, cd); }

VixHandle VixHost_OpenVM(VixHandle host, const char *path, int options, VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    Obj *list = get(propertyList, T_PROPLIST);
    return open_vm(host, path, list ? list->text : NULL, cb, cd);
}

VixError VixPropertyList_AllocPropertyList(VixHandle host, VixHandle *result, int firstPropertyID, ...)
{
    va_list ap;
    VixError err = OK;
    enter();
    VixHandle h = new_obj(T_PROPLIST);
    va_start(ap, firstPropertyID);
    for (int id = firstPropertyID; id != P_NONE; id = va_arg(ap, int)) {
        const char *value = va_arg(ap, const char *);
        if (id == P_VM_ENCRYPTION_PASSWORD) snprintf(objs[h].text, 512, "%s", value ? value : "");
        else err = E_UNRECOGNIZED_PROPERTY;
    }
    va_end(ap);
    *result = err == OK ? h : 0;
    leave();
    return err;
}

/* ---- power ---- */

static VixHandle power_op(VixHandle vmh, int options, int target, int reset, VixEventProc cb, void *cd)
{
    VixHandle job = new_obj(T_JOB);
    Obj *o = get(vmh, T_VM);
    if (!o) return finish(job, E_INVALID_HANDLE, cb, cd);
    Vm *vm = o->vm;
    int on = vm->power == PS_POWERED_ON;
    if ((options & 4) && on && !vm->tools) return finish(job, E_TOOLS_NOT_RUNNING, cb, cd);   /* 4: from the guest */
    if ((target != PS_POWERED_ON || reset) && !on) return finish(job, E_VM_NOT_RUNNING, cb, cd);   /* off, suspend, reset */
    vm->power = target;
    if (target != PS_POWERED_ON || reset) vm->loggedIn = 0;
    return finish(job, OK, cb, cd);
}

VixHandle VixVM_PowerOn(VixHandle vm, int options, VixHandle propertyList, VixEventProc cb, void *cd) { enter(); return power_op(vm, options, PS_POWERED_ON, 0, cb, cd); }
VixHandle VixVM_PowerOff(VixHandle vm, int options, VixEventProc cb, void *cd) { enter(); return power_op(vm, options, PS_POWERED_OFF, 0, cb, cd); }
VixHandle VixVM_Suspend(VixHandle vm, int options, VixEventProc cb, void *cd) { enter(); return power_op(vm, options, PS_SUSPENDED, 0, cb, cd); }
VixHandle VixVM_Reset(VixHandle vm, int options, VixEventProc cb, void *cd) { enter(); return power_op(vm, options, PS_POWERED_ON, 1, cb, cd); }

/* ---- snapshots ---- */

static Vm *vm_of(VixHandle h) { Obj *o = get(h, T_VM); return o ? o->vm : NULL; }

VixError VixVM_GetNumRootSnapshots(VixHandle vmh, int *result)
{
    enter();
    Vm *vm = vm_of(vmh);
    *result = 0;
    if (vm) for (int i = 0; i < vm->nsnaps; i++) if (vm->snaps[i].live && vm->snaps[i].parent < 0) ++*result;
    leave();
    return vm ? OK : E_INVALID_HANDLE;
}

static VixError nth_child(Vm *vm, int parent, int index, VixHandle *result)
{
    for (int i = 0; i < vm->nsnaps; i++)
        if (vm->snaps[i].live && vm->snaps[i].parent == parent && index-- == 0) { *result = snap_handle(vm, i); return OK; }
    return E_INVALID_ARG;
}

VixError VixVM_GetRootSnapshot(VixHandle vmh, int index, VixHandle *result)
{
    enter();
    Vm *vm = vm_of(vmh);
    VixError err = vm ? nth_child(vm, -1, index, result) : E_INVALID_HANDLE;
    leave();
    return err;
}

VixError VixVM_GetCurrentSnapshot(VixHandle vmh, VixHandle *result)
{
    enter();
    Vm *vm = vm_of(vmh);
    VixError err = !vm ? E_INVALID_HANDLE : vm->current < 0 ? E_SNAPSHOT_NOTFOUND : OK;
    *result = err == OK ? snap_handle(vm, vm->current) : 0;
    leave();
    return err;
}

VixError VixSnapshot_GetNumChildren(VixHandle sh, int *result)
{
    enter();
    Obj *o = get(sh, T_SNAP);
    *result = 0;
    if (o) for (int i = 0; i < o->vm->nsnaps; i++) if (o->vm->snaps[i].live && o->vm->snaps[i].parent == o->snap) ++*result;
    leave();
    return o ? OK : E_INVALID_HANDLE;
}

VixError VixSnapshot_GetChild(VixHandle sh, int index, VixHandle *result)
{
    enter();
    Obj *o = get(sh, T_SNAP);
    VixError err = o ? nth_child(o->vm, o->snap, index, result) : E_INVALID_HANDLE;
    leave();
    return err;
}

VixHandle VixVM_CreateSnapshot(VixHandle vmh, const char *name, const char *description, int options,
                               VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    if (!vm) return finish(job, E_INVALID_HANDLE, cb, cd);
    if (vm->nsnaps == MAXS) return finish(job, E_FAIL, cb, cd);
    Snap *s = &vm->snaps[vm->nsnaps];
    memset(s, 0, sizeof *s);
    s->id = nextSnapId++;
    s->parent = vm->current;
    s->live = 1;
    s->power = (options & 2) && vm->power == PS_POWERED_ON ? PS_POWERED_ON : PS_POWERED_OFF;   /* 2: include memory */
    snprintf(s->name, sizeof s->name, "%s", name ? name : "");
    snprintf(s->desc, sizeof s->desc, "%s", description ? description : "");
    vm->current = vm->nsnaps++;
    return finish(job, OK, cb, cd);
}

VixHandle VixVM_RevertToSnapshot(VixHandle vmh, VixHandle sh, int options, VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    Obj *o = get(sh, T_SNAP);
    if (!vm || !o || o->vm != vm) return finish(job, E_INVALID_HANDLE, cb, cd);
    if (!vm->snaps[o->snap].live) return finish(job, E_SNAPSHOT_NOTFOUND, cb, cd);
    vm->current = o->snap;
    vm->power = vm->snaps[o->snap].power;
    vm->loggedIn = 0;
    return finish(job, OK, cb, cd);
}

static void remove_tree(Vm *vm, int i)
{
    vm->snaps[i].live = 0;
    for (int c = 0; c < vm->nsnaps; c++) if (vm->snaps[c].live && vm->snaps[c].parent == i) remove_tree(vm, c);
}

VixHandle VixVM_RemoveSnapshot(VixHandle vmh, VixHandle sh, int options, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    Obj *o = get(sh, T_SNAP);
    if (!vm || !o || o->vm != vm) return finish(job, E_INVALID_HANDLE, cb, cd);
    int i = o->snap, parent = vm->snaps[i].parent;
    if (!vm->snaps[i].live) return finish(job, E_SNAPSHOT_NOTFOUND, cb, cd);
    int current = vm->current;
    while (current >= 0 && current != i) current = vm->snaps[current].parent;
    if (options & 1) remove_tree(vm, i);                 /* 1: remove the children too */
    else {
        vm->snaps[i].live = 0;
        for (int c = 0; c < vm->nsnaps; c++) if (vm->snaps[c].live && vm->snaps[c].parent == i) vm->snaps[c].parent = parent;
    }
    if (vm->current == i || (current == i && (options & 1))) vm->current = parent;
    return finish(job, OK, cb, cd);
}

/* ---- guest ---- */

/* The machine must run with its tools, and (unless login is what is asked) a guest user must be signed in. */
static VixError guest_ready(Vm *vm, int needLogin)
{
    if (!vm) return E_INVALID_HANDLE;
    if (vm->power != PS_POWERED_ON) return E_VM_NOT_RUNNING;
    if (!vm->tools) return E_TOOLS_NOT_RUNNING;
    if (needLogin && !vm->loggedIn) return E_GUEST_USER_PERMISSIONS;
    return OK;
}

VixHandle VixVM_WaitForToolsInGuest(VixHandle vmh, int timeoutInSeconds, VixEventProc cb, void *cd)
{
    enter();
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 0);
    return finish(new_obj(T_JOB), err == E_TOOLS_NOT_RUNNING ? E_TIMEOUT_WAITING_FOR_TOOLS : err, cb, cd);
}

VixHandle VixVM_LoginInGuest(VixHandle vmh, const char *user, const char *password, int options, VixEventProc cb, void *cd)
{
    enter();
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 0);
    if (err == OK && (options & 8) && !vm->interactive) err = E_INTERACTIVE_SESSION_NOT_PRESENT;   /* 8: interactive */
    if (err == OK) {
        err = E_GUEST_USER_PERMISSIONS;
        for (int i = 0; i < vm->nusers; i++)
            if (user && password && strcmp(vm->users[i][0], user) == 0 && strcmp(vm->users[i][1], password) == 0) err = OK;
        vm->loggedIn = err == OK;
    }
    return finish(new_obj(T_JOB), err, cb, cd);
}

VixHandle VixVM_LogoutFromGuest(VixHandle vmh, VixEventProc cb, void *cd)
{
    enter();
    Vm *vm = vm_of(vmh);
    if (vm) vm->loggedIn = 0;
    return finish(new_obj(T_JOB), vm ? OK : E_INVALID_HANDLE, cb, cd);
}

VixHandle VixVM_CreateTempFileInGuest(VixHandle vmh, int options, VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    if (err != OK) return finish(job, err, cb, cd);
    do snprintf(objs[job].text, 512, "/tmp/vmware%d-%d.tmp", (int)getpid() % 1000, ++tempCounter);
    while (find_file(vm, objs[job].text));
    return finish(job, add_file(vm, objs[job].text, 0) ? OK : E_FAIL, cb, cd);
}

VixHandle VixVM_CreateDirectoryInGuest(VixHandle vmh, const char *path, VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    char parent[512];
    VixError err = guest_ready(vm, 1);
    if (err != OK || !path) return finish(job, err != OK ? err : E_INVALID_ARG, cb, cd);
    parent_of(path, parent, sizeof parent);
    if (find_file(vm, path)) return finish(job, E_FILE_ALREADY_EXISTS, cb, cd);
    if (!dir_exists(vm, parent)) return finish(job, find_file(vm, parent) ? E_NOT_A_DIRECTORY : E_FILE_NOT_FOUND, cb, cd);
    return finish(job, add_file(vm, path, 1) ? OK : E_FAIL, cb, cd);
}

VixHandle VixVM_DeleteFileInGuest(VixHandle vmh, const char *path, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    GFile *f = err == OK && path ? find_file(vm, path) : NULL;
    if (err == OK) err = !f ? E_FILE_NOT_FOUND : f->dir ? E_NOT_A_FILE : OK;
    if (err == OK) { free(f->data); f->live = 0; }
    return finish(job, err, cb, cd);
}

VixHandle VixVM_FileExistsInGuest(VixHandle vmh, const char *path, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    GFile *f = err == OK && path ? find_file(vm, path) : NULL;
    objs[job].exists = f && !f->dir;
    return finish(job, err, cb, cd);
}

VixHandle VixVM_DeleteDirectoryInGuest(VixHandle vmh, const char *path, int options, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    GFile *d = err == OK && path ? find_file(vm, path) : NULL;
    if (err == OK) err = !d ? E_FILE_NOT_FOUND : !d->dir ? E_NOT_A_DIRECTORY : OK;
    if (err == OK) {
        size_t n = strlen(path);
        for (int i = 0; i < vm->nfiles; i++) {
            GFile *f = &vm->files[i];
            if (f->live && strncmp(f->path, path, n) == 0 && (f->path[n] == '/' || f->path[n] == 0)) { free(f->data); f->data = NULL; f->live = 0; }
        }
    }
    return finish(job, err, cb, cd);
}

VixHandle VixVM_CopyFileFromHostToGuest(VixHandle vmh, const char *hostPath, const char *guestPath, int options,
                                        VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    char parent[512];
    VixError err = guest_ready(vm, 1);
    if (err != OK || !hostPath || !guestPath) return finish(job, err != OK ? err : E_INVALID_ARG, cb, cd);
    parent_of(guestPath, parent, sizeof parent);
    GFile *existing = find_file(vm, guestPath);
    if (existing && existing->dir) return finish(job, E_NOT_A_FILE, cb, cd);
    if (!dir_exists(vm, parent)) return finish(job, E_FILE_NOT_FOUND, cb, cd);
    FILE *in = fopen(hostPath, "rb");
    if (!in) return finish(job, E_FILE_NOT_FOUND, cb, cd);
    fseek(in, 0, SEEK_END);
    long len = ftell(in);
    fseek(in, 0, SEEK_SET);
    unsigned char *data = malloc(len > 0 ? (size_t)len : 1);
    len = (long)fread(data, 1, (size_t)len, in);
    fclose(in);
    GFile *f = add_file(vm, guestPath, 0);
    if (!f) { free(data); return finish(job, E_FAIL, cb, cd); }
    free(f->data);
    f->data = data;
    f->len = len;
    return finish(job, OK, cb, cd);
}

VixHandle VixVM_CopyFileFromGuestToHost(VixHandle vmh, const char *guestPath, const char *hostPath, int options,
                                        VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    GFile *f = err == OK && guestPath ? find_file(vm, guestPath) : NULL;
    if (err == OK) err = !f ? E_FILE_NOT_FOUND : f->dir ? E_NOT_A_FILE : OK;
    if (err == OK) {
        FILE *out = hostPath ? fopen(hostPath, "wb") : NULL;
        if (!out) err = E_FILE_NOT_FOUND;
        else { fwrite(f->data ? f->data : (unsigned char *)"", 1, (size_t)f->len, out); fclose(out); }
    }
    return finish(job, err, cb, cd);
}

VixHandle VixVM_RunProgramInGuest(VixHandle vmh, const char *program, const char *args, int options,
                                  VixHandle propertyList, VixEventProc cb, void *cd)
{
    enter();
    VixHandle job = new_obj(T_JOB);
    Vm *vm = vm_of(vmh);
    VixError err = guest_ready(vm, 1);
    if (err != OK) return finish(job, err, cb, cd);
    for (int i = 0; i < vm->nprogs; i++)
        if (program && strcmp(vm->progs[i].path, program) == 0) {
            objs[job].exitCode = vm->progs[i].exitCode;
            if (!(options & 1)) objs[job].doneAt = now_ms() + vm->progs[i].runMs;   /* 1: return immediately */
            return finish(job, OK, cb, cd);
        }
    return finish(job, E_FILE_NOT_FOUND, cb, cd);
}

/* ---- Windows service manager: is the Workstation service installed ---- */

static int utf16_equals(const uint16_t *w, const char *s)
{
    while (*w && *s && *w == (unsigned char)*s) { w++; s++; }
    return *w == 0 && *s == 0;
}

void *OpenSCManager(const uint16_t *machine, const uint16_t *database, unsigned access) { return (void *)0x5C01; }

void *OpenService(void *manager, const uint16_t *name, unsigned access)
{
    void *found = NULL;
    enter();
    for (int i = 0; i < nservices && manager && name; i++) if (utf16_equals(name, services[i])) found = (void *)(intptr_t)(0x5C10 + i);
    leave();
    return found;
}

int CloseServiceHandle(void *handle) { return handle != NULL; }
