<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output omit-xml-declaration="yes"/>
  <xsl:param name="caption"/>
  <xsl:param name="subcaption"/>
  <xsl:param name="showname"/>
  <xsl:param name="showvalue"/>
  <xsl:template match="/">
    <chart caption="{$caption}" subCaption="{$subcaption}">
      <xsl:for-each select="/*/*">
        <set label="{*[name()=$showname]}" value="{*[name()=$showvalue]}"/>
      </xsl:for-each>
    </chart>
  </xsl:template>
</xsl:stylesheet>
