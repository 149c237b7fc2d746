/* Stand-in for the Windows user32.dll SetParent: forwards to a managed reparent that the VST.NET
   stand-in registers, so a plug-in editor lands inside the host's window under Mono. */
typedef void (*set_parent_handler)(void *child, void *new_parent);

static set_parent_handler handler;

void RegisterSetParent(set_parent_handler h)
{
    handler = h;
}

void *SetParent(void *child, void *new_parent)
{
    if (handler)
        handler(child, new_parent);
    return 0;
}
