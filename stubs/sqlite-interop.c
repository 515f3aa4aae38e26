/* Stand-in for SQLite.Interop.dll, the native library of System.Data.SQLite:
   the *_interop entry points that this service reaches, handed on to libsqlite3. */
#include <sqlite3.h>
#include <string.h>

static const char *sized(const void *text, int *len)
{
    *len = text ? strlen(text) : 0;
    return text;
}

int sqlite3_open_interop(const char *file, const char *vfs, int flags, int ext, sqlite3 **db)
{
    return sqlite3_open_v2(file, db, flags, vfs);
}

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int bytes, sqlite3_stmt **stmt, const char **tail, int *left)
{
    int rc = sqlite3_prepare_v2(db, sql, bytes, stmt, tail);
    *left = *tail ? bytes - (int)(*tail - sql) : 0;
    return rc;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
int sqlite3_reset_interop(sqlite3_stmt *s) { return sqlite3_reset(s); }
int sqlite3_finalize_interop(sqlite3_stmt *s) { return sqlite3_finalize(s); }
const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) { return sized(sqlite3_errmsg(db), len); }

#define TEXT_INTEROP(name) \
    const void *name##_interop(sqlite3_stmt *s, int i, int *len) { return sized(name(s, i), len); }
TEXT_INTEROP(sqlite3_column_name)
TEXT_INTEROP(sqlite3_column_decltype)
TEXT_INTEROP(sqlite3_column_text)
TEXT_INTEROP(sqlite3_bind_parameter_name)
