/*
 * Stand-in for the two Windows user32 calls that the WebView2 WinForms control makes from its
 * WM_PAINT handler: BeginPaint and EndPaint. Mono's user32 (libMonoSupportW) has neither. On
 * Windows BeginPaint marks the window's update region as painted; here the same is asked of
 * Mono's WinForms (XplatUI.DefWndProc clears a window's pending paint on WM_PAINT), so the
 * window does not ask to be painted again and again. Nothing is drawn, as the control draws
 * nothing itself either. Mapped for Microsoft.Web.WebView2.WinForms.dll by its .dll.config.
 */
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define WM_PAINT 0x000F

static MonoMethod *create_message, *def_wnd_proc;

void *BeginPaint(void *hwnd, void *paint_struct)
{
    if (def_wnd_proc == NULL) {
        MonoImage *image = mono_image_loaded("System.Windows.Forms");
        if (image == NULL)
            return NULL;
        create_message = mono_class_get_method_from_name(
            mono_class_from_name(image, "System.Windows.Forms", "Message"), "Create", 4);
        def_wnd_proc = mono_class_get_method_from_name(
            mono_class_from_name(image, "System.Windows.Forms", "XplatUI"), "DefWndProc", 1);
        if (create_message == NULL || def_wnd_proc == NULL)
            return NULL;
    }
    int msg = WM_PAINT;
    void *zero = NULL;
    void *create_args[] = { &hwnd, &msg, &zero, &zero };
    MonoObject *message = mono_runtime_invoke(create_message, NULL, create_args, NULL);
    void *proc_args[] = { mono_object_unbox(message) };
    mono_runtime_invoke(def_wnd_proc, NULL, proc_args, NULL);
    return NULL; /* no device context: the caller ignores it */
}

int EndPaint(void *hwnd, void *paint_struct)
{
    return 1;
}
