/*
 * Stand-in for the native licensing runtime that com.fenrotia.licensing calls through P/Invoke
 * (built to libfenrotia_licensing_x64.so). Attributes, application contexts, identities,
 * callbacks and the status lookup do their real work. No licence is ever installed here, so
 * install, uninstall and transfer always refuse, and every query other than the status ones
 * gets an empty answer.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* Codes of LicensingConstants.StatusCodes. */
enum {
    SUCCESS = 0,
    NO_LICENSE_GIVEN = 210001,
    CALLING_ERROR = 210011,
    ADD_LIC_FAILED = 210019,
    NOT_SUPPORTED = 210091,
    LIBRARY_ALREADY_INITIALIZED = 210132,
    NO_SUCH_LICENSE = 210140,
    FINGERPRINT_NOT_FOUND = 210212,
    UNKNOWN_STATUS = 214106,
    INVALID_APP_CONTEXT = 220001,
    INVALID_ATTR_KEY = 220002,
    INVALID_ATTR_VALUE = 220003
};

static const struct { int code; const char *message; } messages[] = {
    { SUCCESS, "Request successfully completed." },
    { NO_LICENSE_GIVEN, "No licence is installed to transfer." },
    { CALLING_ERROR, "Invalid call: a required argument is missing." },
    { ADD_LIC_FAILED, "The licence could not be installed." },
    { NOT_SUPPORTED, "The request is not supported." },
    { LIBRARY_ALREADY_INITIALIZED, "The runtime is already configured." },
    { NO_SUCH_LICENSE, "No such licence is installed." },
    { FINGERPRINT_NOT_FOUND, "The custom fingerprint could not be obtained." },
    { UNKNOWN_STATUS, "Unknown status code." },
    { INVALID_APP_CONTEXT, "Invalid application context." },
    { INVALID_ATTR_KEY, "Invalid attribute key." },
    { INVALID_ATTR_VALUE, "Invalid attribute value." }
};

static const char *queries[] = {
    "sessionInfo", "featureInfo", "licenseInfo", "clientInfo", "libraryInfo", "recipientInfo",
    "fingerprintInfo", "appContextInfo", "serverInfo", "featureCumulativeTrialInfo",
    "serverPoolInfo", "syncLicenseJobInfo", "lockCodeInfo", "usageInfo"
};

static const char *callback_types[] = { "customFingerprint", "customTraceWriter" };

typedef int64_t (*callback)(const char *input, char *output, uint32_t *size);

typedef struct attr attr;
typedef struct entry { char *key; char *value; attr *object; struct entry *next; } entry;
struct attr { entry *first; };

typedef struct {
    uint32_t vendor_id;
    attr *attributes;
    int last_status;
    callback callbacks[2];
} context;

typedef struct { char *xml; } identity;

static int configured;
static attr *configuration;

/* A growing text buffer. */
typedef struct { char *s; size_t n, cap; } text;

static void put(text *t, const char *s)
{
    size_t len = strlen(s);
    if (t->n + len + 1 > t->cap) {
        t->cap = (t->n + len + 1) * 2;
        t->s = realloc(t->s, t->cap);
    }
    memcpy(t->s + t->n, s, len + 1);
    t->n += len;
}

static void put_escaped(text *t, const char *s)
{
    char c[2] = { 0, 0 };
    for (; *s; s++) {
        switch (*s) {
        case '&': put(t, "&amp;"); break;
        case '<': put(t, "&lt;"); break;
        case '>': put(t, "&gt;"); break;
        case '"': put(t, "&quot;"); break;
        default: c[0] = *s; put(t, c);
        }
    }
}

/* Attributes: keys with a string value or a nested attribute, in the order they were set. */

static void attr_clear(attr *a)
{
    while (a->first) {
        entry *e = a->first;
        a->first = e->next;
        free(e->key);
        free(e->value);
        if (e->object) { attr_clear(e->object); free(e->object); }
        free(e);
    }
}

static attr *attr_copy(const attr *a);

static void attr_append(attr *a, const char *key, const char *value, const attr *object)
{
    entry **last = &a->first;
    entry *e = calloc(1, sizeof(entry));
    e->key = strdup(key);
    e->value = value ? strdup(value) : NULL;
    e->object = object ? attr_copy(object) : NULL;
    while (*last) last = &(*last)->next;
    *last = e;
}

static attr *attr_copy(const attr *a)
{
    attr *copy = calloc(1, sizeof(attr));
    const entry *e;
    for (e = a->first; e; e = e->next) attr_append(copy, e->key, e->value, e->object);
    return copy;
}

static void attr_remove(attr *a, const char *key)
{
    entry **p = &a->first;
    while (*p) {
        entry *e = *p;
        if (strcmp(e->key, key) == 0) {
            *p = e->next;
            e->next = NULL;
            attr tmp = { e };
            attr_clear(&tmp);
        } else {
            p = &e->next;
        }
    }
}

static void attr_xml(text *t, const attr *a)
{
    const entry *e;
    put(t, "<attributes>");
    for (e = a ? a->first : NULL; e; e = e->next) {
        put(t, "<attribute key=\"");
        put_escaped(t, e->key);
        put(t, "\">");
        if (e->object) attr_xml(t, e->object);
        else put_escaped(t, e->value);
        put(t, "</attribute>");
    }
    put(t, "</attributes>");
}

static int status(context *ctx, int code)
{
    ctx->last_status = code;
    return code;
}

static int status_answer(int code, char **result)
{
    size_t i;
    char number[16];
    text t = { 0 };
    for (i = 0; i < sizeof messages / sizeof messages[0]; i++) {
        if (messages[i].code != code) continue;
        snprintf(number, sizeof number, "%d", code);
        put(&t, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n<sentinelInfo>\n  <status>\n    <statusCode>");
        put(&t, number);
        put(&t, "</statusCode>\n    <statusMessage>");
        put(&t, messages[i].message);
        put(&t, "</statusMessage>\n  </status>\n</sentinelInfo>\n");
        *result = t.s;
        return SUCCESS;
    }
    return UNKNOWN_STATUS;
}

int fenrotia_licensing_configure(attr *configuration_attr)
{
    if (configured) return LIBRARY_ALREADY_INITIALIZED;
    configured = 1;
    configuration = configuration_attr ? attr_copy(configuration_attr) : NULL;
    return SUCCESS;
}

int fenrotia_licensing_cleanup(void)
{
    if (configuration) { attr_clear(configuration); free(configuration); configuration = NULL; }
    configured = 0;
    return SUCCESS;
}

void fenrotia_licensing_free(void *buffer)
{
    free(buffer);
}

int fenrotia_licensing_attr_new(attr **out)
{
    if (!out) return CALLING_ERROR;
    *out = calloc(1, sizeof(attr));
    return SUCCESS;
}

static int attr_check(const attr *a, const char *key, const void *value)
{
    if (!a) return CALLING_ERROR;
    if (!key || !*key) return INVALID_ATTR_KEY;
    return value ? SUCCESS : INVALID_ATTR_VALUE;
}

int fenrotia_licensing_attr_set(attr *a, const char *key, const char *value)
{
    int code = attr_check(a, key, value);
    if (code == SUCCESS) {
        attr_remove(a, key);
        attr_append(a, key, value, NULL);
    }
    return code;
}

int fenrotia_licensing_attr_set_object(attr *a, const char *key, const attr *object)
{
    int code = attr_check(a, key, object);
    if (code == SUCCESS) {
        attr_remove(a, key);
        attr_append(a, key, NULL, object);
    }
    return code;
}

int fenrotia_licensing_attr_add_object(attr *a, const char *key, const attr *object)
{
    int code = attr_check(a, key, object);
    if (code == SUCCESS) attr_append(a, key, NULL, object);
    return code;
}

int fenrotia_licensing_attr_delete(attr *a)
{
    if (!a) return CALLING_ERROR;
    attr_clear(a);
    free(a);
    return SUCCESS;
}

int fenrotia_licensing_app_context_new(uint32_t vendor_id, const attr *a, context **out)
{
    if (!out) return CALLING_ERROR;
    *out = calloc(1, sizeof(context));
    (*out)->vendor_id = vendor_id;
    (*out)->attributes = a ? attr_copy(a) : NULL;
    return SUCCESS;
}

int fenrotia_licensing_app_context_delete(context *ctx)
{
    if (!ctx) return INVALID_APP_CONTEXT;
    if (ctx->attributes) { attr_clear(ctx->attributes); free(ctx->attributes); }
    free(ctx);
    return SUCCESS;
}

int fenrotia_licensing_install(context *ctx, const char *install_data, const attr *a, char **result)
{
    if (!ctx) return INVALID_APP_CONTEXT;
    return status(ctx, ADD_LIC_FAILED);
}

int fenrotia_licensing_uninstall(context *ctx, const char *uninstall_data, char **result)
{
    if (!ctx) return INVALID_APP_CONTEXT;
    return status(ctx, NO_SUCH_LICENSE);
}

int fenrotia_licensing_transfer(context *ctx, const char *action, const char *scope, const attr *a,
                                const char *recipient, char **receipt)
{
    if (!ctx) return INVALID_APP_CONTEXT;
    return status(ctx, NO_LICENSE_GIVEN);
}

int fenrotia_licensing_get_info(context *ctx, const char *scope, const char *query, char **result)
{
    const char *name = query ? strstr(query, "query=\"") : NULL;
    const char *code = scope ? strstr(scope, "<statusCode>") : NULL;
    size_t len, i;
    text t = { 0 };

    if (!name || !result) return ctx ? status(ctx, CALLING_ERROR) : CALLING_ERROR;
    name += strlen("query=\"");
    len = strcspn(name, "\"");

    /* The status lookups leave the last status as it was. */
    if (len == strlen("statusInfo") && strncmp(name, "statusInfo", len) == 0) {
        if (!code) return CALLING_ERROR;
        return status_answer(atoi(code + strlen("<statusCode>")), result);
    }
    if (!ctx) return INVALID_APP_CONTEXT;
    if (len == strlen("lastStatusInfo") && strncmp(name, "lastStatusInfo", len) == 0)
        return status_answer(ctx->last_status, result);

    for (i = 0; i < sizeof queries / sizeof queries[0]; i++) {
        if (len != strlen(queries[i]) || strncmp(name, queries[i], len) != 0) continue;
        put(&t, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n<sentinelInfo><");
        put(&t, queries[i]);
        put(&t, "/></sentinelInfo>\n");
        *result = t.s;
        return status(ctx, SUCCESS);
    }
    return status(ctx, NOT_SUPPORTED);
}

int fenrotia_licensing_register_callback(context *ctx, const char *type, callback fn)
{
    size_t i;
    if (!ctx) return INVALID_APP_CONTEXT;
    if (!fn) return status(ctx, CALLING_ERROR);
    for (i = 0; type && i < sizeof callback_types / sizeof callback_types[0]; i++) {
        if (strcmp(type, callback_types[i]) == 0) {
            ctx->callbacks[i] = fn;
            return status(ctx, SUCCESS);
        }
    }
    return status(ctx, NOT_SUPPORTED);
}

int fenrotia_licensing_identity_new(context *ctx, const attr *a, identity **out)
{
    char fingerprint[1024] = { 0 };
    uint32_t size = sizeof fingerprint - 1;
    char number[16];
    text t = { 0 };

    if (!ctx) return INVALID_APP_CONTEXT;
    if (!out) return status(ctx, CALLING_ERROR);
    if (ctx->callbacks[0]) {
        if (ctx->callbacks[0](callback_types[0], fingerprint, &size) != 0 || size >= sizeof fingerprint)
            return status(ctx, FINGERPRINT_NOT_FOUND);
        fingerprint[size] = 0;
    } else {
        gethostname(fingerprint, sizeof fingerprint - 1);
    }

    snprintf(number, sizeof number, "%u", ctx->vendor_id);
    put(&t, "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n<identity><vendorId>");
    put(&t, number);
    put(&t, "</vendorId><fingerprint>");
    put_escaped(&t, fingerprint);
    put(&t, "</fingerprint>");
    attr_xml(&t, a);
    put(&t, "</identity>\n");

    *out = calloc(1, sizeof(identity));
    (*out)->xml = t.s;
    return status(ctx, SUCCESS);
}

int fenrotia_licensing_identity_serialize(const identity *id, char **out)
{
    if (!id || !out) return CALLING_ERROR;
    *out = strdup(id->xml);
    return SUCCESS;
}

int fenrotia_licensing_identity_delete(identity *id)
{
    if (!id) return CALLING_ERROR;
    free(id->xml);
    free(id);
    return SUCCESS;
}
