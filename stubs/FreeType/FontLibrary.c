/* Stand-in for the game's native font library, which FreeTypeFont reaches through "__Internal": fonts are loaded
   from memory by FreeType, and a glyph is rendered as 8-bit coverage, handed back as floats from 0 to 1, top row
   first, at most 128 pixels a side. Outlines are not drawn (the game asks for none). */
#include <stdlib.h>
#include <string.h>
#include <ft2build.h>
#include FT_FREETYPE_H

#define MAX_BITMAP_SIZE 128

#pragma pack(push, 1)
typedef struct
{
    int width;
    int height;
    float advance_x;
    float bearing_x;
    float bearing_y;
} FontDataDll;
#pragma pack(pop)

typedef struct Font
{
    char *name;
    unsigned char *data;
    FT_Face face;
    struct Font *next;
} Font;

static FT_Library library;
static Font *fonts;

static FT_Face FindFace(const char *name, int size)
{
    for (Font *font = fonts; font; font = font->next)
    {
        if (strcmp(font->name, name) == 0)
            return FT_Set_Pixel_Sizes(font->face, 0, size) == 0 ? font->face : NULL;
    }
    return NULL;
}

/* FreeType reads the font from the memory it is given for as long as the face lives, so the bytes are copied. */
void DllFontInitMem(const char *fontName, const unsigned char *dataBytes, unsigned int len)
{
    if (!library && FT_Init_FreeType(&library) != 0)
        return;
    Font *font = calloc(1, sizeof(Font));
    font->name = strdup(fontName);
    font->data = malloc(len);
    memcpy(font->data, dataBytes, len);
    if (FT_New_Memory_Face(library, font->data, len, 0, &font->face) != 0)
    {
        free(font->data);
        free(font->name);
        free(font);
        return;
    }
    font->next = fonts;
    fonts = font;
}

void DllCreateFont(const char *fontName, int size, int isOutline, float outlineWidth, int *lineAscender, int *lineHeight)
{
    FT_Face face = FindFace(fontName, size);
    if (!face)
        return;
    *lineAscender = (int)(face->size->metrics.ascender >> 6);
    *lineHeight = (int)(face->size->metrics.height >> 6);
}

void DllGetFontChar(int unicode, const char *fontName, int fontSize, int isOutline, float outlineWidth,
    FontDataDll *charData, float *bitmap, float *outlineData)
{
    memset(charData, 0, sizeof(FontDataDll));
    FT_Face face = FindFace(fontName, fontSize);
    if (!face || FT_Load_Char(face, (FT_ULong)unicode, FT_LOAD_RENDER) != 0)
        return;
    FT_GlyphSlot glyph = face->glyph;
    int width = glyph->bitmap.width < MAX_BITMAP_SIZE ? (int)glyph->bitmap.width : MAX_BITMAP_SIZE;
    int height = glyph->bitmap.rows < MAX_BITMAP_SIZE ? (int)glyph->bitmap.rows : MAX_BITMAP_SIZE;
    for (int y = 0; y < height; y++)
    {
        for (int x = 0; x < width; x++)
            bitmap[y * width + x] = glyph->bitmap.buffer[y * glyph->bitmap.pitch + x] / 255.0f;
    }
    charData->width = width;
    charData->height = height;
    charData->advance_x = glyph->advance.x / 64.0f;
    charData->bearing_x = (float)glyph->bitmap_left;
    charData->bearing_y = (float)glyph->bitmap_top;
}
